/*
 * Exercises the FA marks entry form end to end against the test database. Each test first seeds
 * its own rows through data, keyed by n so tests never share ids. It then reaches the form through
 * open, which sets the main window's year, std and class and clicks the FA menu item, and loads
 * the grid with show. Edits go through type, and stored results are read back with value. The
 * static connection is shared by seeding and checking, and data must run before open so the FA
 * menu item exists.
 */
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
    // FA marks entry (frm_result_fa), opened from Screens > FA marks entry on the main window's selection.
    // Test n: std 1500+n, class 1500+n, year "15-n", subject 1500+n, students 15000+10n+1..3, pravidhi 15000+10n+1..2, FA "FA 15-n".
    public class FaMarksTests
    {
        /// <summary>
        /// One connection for the whole class, used both to seed rows and to read back what the
        /// form saved.
        /// </summary>
        static connection con = new connection();

        /// <summary>
        /// Seeds one std/class/year/subject/FA set with three students and two pravidhi. For n = 2
        /// the class and subject ids are 1502, the students are 15021 to 15023 and the pravidhi are
        /// 15021 and 15022. With max_marks false no result_pravidhi_detail rows exist, so the form
        /// has no maxima until the pravidhi dialog saves some.
        /// </summary>
        static void data(int n, int std_id, bool max_marks)
        {
            TestDb.ready();
            int id = 1500 + n;
            con.insert("INSERT INTO standard(std_id, std) VALUES(" + std_id + ", 9)");
            con.insert("INSERT INTO class(class_id, class) VALUES(" + id + ", 'A')");
            // The year text "15-n" must match both the value open selects on the main window and
            // the "FA 15-n" label used to find the menu item.
            con.insert("INSERT INTO ac_year(ac_year) VALUES('15-" + n + "')");
            con.insert("INSERT INTO subject_mstr(sub_id, sub_name) VALUES(" + id + ", 'Maths')");
            con.insert("INSERT INTO result_std_subject(std_id, sub_id, order_no) VALUES(" + std_id + ", " + id + ", 1)");
            con.insert("INSERT INTO result_fa_mstr(fa_kram, fa_detail) VALUES(1, 'FA 15-" + n + "')");
            for (int s = 1; s <= 3; s++)
            {
                // Student ids are 15000 + 10n + s, so n = 3, s = 1 gives 15031. Roll numbers
                // follow s, so student s is grid row s.
                con.insert("INSERT INTO student_gr(student_id, sirname, student_name, father_name, is_leave) VALUES(" + (15000 + n * 10 + s) + ", 'Patel', 'S" + s + "', 'F', False)");
                con.insert("INSERT INTO jatwari(student_id, std_id, class_id, roll_no, ac_year) VALUES(" + (15000 + n * 10 + s) + ", " + std_id + ", " + id + ", " + s + ", '15-" + n + "')");
            }
            for (int p = 1; p <= 2; p++)
            {
                // Pravidhi ids are id*10 + p, so n = 1 gives 15011 and 15012. The same value is
                // used as result_pravidhi_id, with maximum 10 and kram p.
                con.insert("INSERT INTO result_pravidhi(pravidhi_id, pravidhi_name) VALUES(" + (id * 10 + p) + ", 'Pravidhi " + p + "')");
                if (max_marks)
                    con.insert("INSERT INTO result_pravidhi_detail(result_pravidhi_id, pravidhi_id, pravidhi_max_marks, pravidhi_kram, std_id, clas_id, ac_year, sub_id, fa_kram) VALUES("
                        + (id * 10 + p) + ", " + (id * 10 + p) + ", 10, " + p + ", " + std_id + ", " + id + ", '15-" + n + "', " + id + ", 1)");
            }
        }

        // the main window's selection (year, std, class), then Screens > FA marks entry > the FA
        static frm_result_fa open(frm_main main, int n, int std_id)
        {
            // open is called again on the same main window after a form is closed, so it is shown
            // only the first time.
            if (!main.Visible) main.Show();
            main.cmb_ac_year.SelectedValue = "15-" + n;
            main.cmb_std.SelectedValue = std_id;
            main.cmb_class.SelectedValue = 1500 + n;
            // The Screens drop-down is opened around the lookup of the FA items and closed before
            // the click. Single fails the test if the FA label is missing or repeated.
            main.mnu_screens.ShowDropDown();
            ToolStripItem item = main.mnu_fa.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "FA 15-" + n);
            main.mnu_screens.HideDropDown();
            item.PerformClick();
            // Last picks the most recently added FA child, because a test can open the form
            // several times on one main window.
            return main.MdiChildren.OfType<frm_result_fa>().Last();
        }

        /// <summary>
        /// Picks the first subject and clicks button2 to fill the grid. In the grid, row 0 holds
        /// the maxima and students start at row 1.
        /// </summary>
        static DataGridView show(frm_result_fa f)
        {
            ctl<ComboBox>(f, "cmb_subject").SelectedIndex = 0;
            ctl<Button>(f, "button2").PerformClick();
            return ctl<DataGridView>(f, "dataGridView1");
        }

        // types a mark into a cell and leaves it for the next one, as the keyboard does
        static void type(DataGridView g, int col, int row, string text, int next_col, int next_row)
        {
            // Moving CurrentCell to another cell ends the edit. The tests expect totals to be
            // recalculated, and over-maximum messages to appear, at that point.
            g.CurrentCell = g[col, row];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.CurrentCell = g[next_col, next_row];
        }

        static string value(string sql)
        {
            DataTable dt = con.select(sql);
            // Returns null for no row but "" for a row whose column is DBNull, so a test can tell
            // a missing row from an empty mark.
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : null;
        }

        [Fact]
        public void the_pravidhi_set_for_the_subject_and_fa_make_the_grid_columns()
        {
            // max_marks false: the maxima must come from the pravidhi dialog below.
            data(1, 1501, false);
            using (frm_main main = new frm_main())
            {
                frm_result_fa f = open(main, 1, 1501);
                ctl<ComboBox>(f, "cmb_subject").SelectedIndex = 0;
                // the pravidhi dialog: maximum marks 20 and 10, then Save
                Dialogs.Run(() => ctl<Button>(f, "button1").PerformClick(), fill: p =>
                {
                    // fill sees every dialog raised by the click; only the pravidhi dialog is
                    // filled in.
                    if (!(p is frm_result_pravidhi)) return;
                    DataTable dt = (DataTable)p.Controls.OfType<DataGridView>().Single().DataSource;
                    // Column 2 of the dialog's table is the maximum mark. Pravidhi 2 gets 20 and
                    // pravidhi 1 gets 10, so the grid's maximum row reads 10, 20, total 30.
                    dt.Select("pravidhi_id = 15012")[0][2] = 20;
                    dt.Select("pravidhi_id = 15011")[0][2] = 10;
                    p.Controls.OfType<Button>().Single().PerformClick();
                });

                Assert.Equal("20", value("SELECT pravidhi_max_marks FROM result_pravidhi_detail WHERE pravidhi_id = 15012 AND sub_id = 1501 AND fa_kram = 1 AND clas_id = 1501 AND std_id = 1501 AND ac_year = '15-1'"));
                DataGridView g = ctl<DataGridView>(f, "dataGridView1");
                // From column 3: one column per pravidhi kram, then the FA total, then the
                // weighted column headed with its percentage.
                Assert.Equal(new[] { "1", "2", "FA 15-1 કુલ", "5%" }, g.Columns.Cast<DataGridViewColumn>().Skip(3).Select(c => c.HeaderText));
                // Row 0 is the maxima row: 10 + 20 = 30, and the weighted maximum equals the 5%
                // weight.
                Assert.Equal(new[] { "10", "20", "30", "5" }, Enumerable.Range(3, 4).Select(c => g[c, 0].Value.ToString()));
                // Column 2 shows the surname and then the name, so the second word is the
                // student's name.
                Assert.Equal(new[] { "S1", "S2", "S3" }, Enumerable.Range(1, 3).Select(r => g[2, r].Value.ToString().Split(' ')[1]));
                Assert.Equal("FA 15-1: Maths", ctl<Label>(f, "lbl_subname").Text);
            }
        }

        [Fact]
        public void marks_are_digits_up_to_the_maximum_and_make_the_total_and_weighted_mark()
        {
            data(2, 1502, true);
            using (frm_main main = new frm_main())
            {
                frm_result_fa f = open(main, 2, 1502);
                DataGridView g = show(f);
                // The cell is put in edit mode so the key handler is attached to a live editing
                // control.
                g.CurrentCell = g[3, 1];
                g.BeginEdit(true);
                // OnKeyPress is protected, so it is called through reflection. Handled = true
                // means the form rejected the key.
                MethodInfo key = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('7');
                key.Invoke(g.EditingControl, new object[] { letter });
                key.Invoke(g.EditingControl, new object[] { digit });
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
                type(g, 3, 1, "7", 4, 1);
                // Both maxima are 10, so the maximum total is 20. A mark of 7 gives total 7 and 7
                // / 20 * 5 = 1.75, shown as 1.8.
                Assert.Equal("7", g[5, 1].Value.ToString());
                Assert.Equal("1.8", g[6, 1].Value.ToString());

                // 12 exceeds the maximum of 10, so a message is raised and the current cell stays
                // in column 4 instead of moving on.
                Assert.Contains("Maximum Marks 10\n", Dialogs.Run(() => type(g, 4, 1, "12", 3, 2)));
                Assert.Equal(4, g.CurrentCell.ColumnIndex);
                type(g, 4, 1, "8", 3, 2);
                // 7 + 8 = 15 and 15 / 20 * 5 = 3.75, shown as 3.8.
                Assert.Equal("15", g[5, 1].Value.ToString());
                Assert.Equal("3.8", g[6, 1].Value.ToString());
                ctl<Button>(f, "btn_save").PerformClick();
            }
        }

        [Fact]
        public void saved_marks_fill_the_three_tables_and_come_back_and_closing_unsaved_asks()
        {
            data(3, 1503, true);
            using (frm_main main = new frm_main())
            {
                frm_result_fa f = open(main, 3, 1503);
                DataGridView g = show(f);
                // 9 + 6 = 15, giving a weighted 3.8, written on save below.
                type(g, 3, 1, "9", 4, 1);
                type(g, 4, 1, "6", 3, 2);
                ctl<Button>(f, "btn_save").PerformClick();

                // Saving writes per-pravidhi marks, the per-subject total/percentage and the
                // report row (three tables).
                Assert.Equal("6", value("SELECT marks FROM result_fa_detail WHERE student_id = 15031 AND result_pravidhi_id = 15032 AND fa_kram = 1 AND sub_id = 1503"));
                Assert.Equal("3.8", value("SELECT per FROM result_fa_detail_total WHERE student_id = 15031 AND fa_kram = 1 AND sub_id = 1503"));
                Assert.Equal("9|6|15|3.8", value("SELECT fa_1 & '|' & fa_2 & '|' & total & '|' & out_of_10 FROM result_report_fa WHERE student_id = 15031 AND fa_kram = 1 AND sub_id = 1503"));
                // The report gets one row per student of the std, including the two without marks.
                Assert.Equal("3", value("SELECT COUNT(*) FROM result_report_fa WHERE std_id = 1503"));
                // Closing straight after a save raises no prompt.
                Assert.Empty(Dialogs.Run(() => f.Close()));

                f = open(main, 3, 1503);
                g = show(f);
                Assert.Equal(new[] { "9", "6", "15", "3.8" }, Enumerable.Range(3, 4).Select(c => g[c, 1].Value.ToString()));
                type(g, 3, 2, "5", 4, 2);
                // An unsaved edit makes Close ask about saving; answering No must discard it.
                Assert.Contains("Do you wan to Save the changes ?\n", Dialogs.Run(() => f.Close(), DialogResult.No));
                // "" rather than null: the row exists but the discarded 5 was not written.
                Assert.Equal("", value("SELECT marks FROM result_fa_detail WHERE student_id = 15032 AND result_pravidhi_id = 15031"));
            }
        }

        [Fact]
        public void a_mark_cleared_in_the_grid_is_not_written_and_the_totals_keep_the_marks_stored()
        {
            data(4, 1504, true);
            using (frm_main main = new frm_main())
            {
                frm_result_fa f = open(main, 4, 1504);
                // The first show and close leaves result_fa_detail rows in place for the update
                // below to set to 4.
                show(f);
                f.Close();
                con.update("UPDATE result_fa_detail SET marks = 4 WHERE std_id = 1504");
                f = open(main, 4, 1504);
                DataGridView g = show(f);
                // Clearing the cell must not overwrite the stored 4 on save.
                type(g, 3, 1, "", 4, 1);
                ctl<Button>(f, "btn_save").PerformClick();
                Assert.Equal("4", value("SELECT marks FROM result_fa_detail WHERE student_id = 15041 AND result_pravidhi_id = 15041"));
                // Totals use the stored marks: 4 + 4 = 8, and 8 / 20 * 5 = 2.0 for both out_of_10
                // and per.
                Assert.Equal("8|2.0|2.0", value("SELECT total & '|' & out_of_10 & '|' & per FROM result_report_fa INNER JOIN result_fa_detail_total ON result_report_fa.student_id = result_fa_detail_total.student_id WHERE result_report_fa.student_id = 15041 AND result_report_fa.sub_id = 1504"));
            }
        }

        [Fact]
        public void the_weight_is_30_or_10_percent_in_std_60_by_main_subject_else_5()
        {
            // Std 60 with Maths, which has no sub_classification row; Science is added as a main
            // subject at order 2.
            data(5, 60, false);
            con.insert("INSERT INTO subject_mstr(sub_id, sub_name) VALUES(1515, 'Science')");
            con.insert("INSERT INTO result_std_subject(std_id, sub_id, order_no) VALUES(60, 1515, 2)");
            con.insert("INSERT INTO sub_classification(sub_id, std_id, is_main_sub) VALUES(1515, 60, 1)");
            // A second std, other than 60, whose only subject is marked main.
            data(6, 1506, false);
            con.insert("INSERT INTO sub_classification(sub_id, std_id, is_main_sub) VALUES(1506, 1506, 1)");
            using (frm_main main = new frm_main())
            {
                frm_result_fa f = open(main, 5, 60);
                DataGridView g = show(f);
                // Std 60, non-main subject: 10%.
                Assert.Equal("10%", g.Columns[g.ColumnCount - 1].HeaderText);
                f.Close();
                f = open(main, 5, 60);
                // Index 1 is Science, the main subject, listed second by order_no.
                ctl<ComboBox>(f, "cmb_subject").SelectedIndex = 1;
                ctl<Button>(f, "button2").PerformClick();
                g = ctl<DataGridView>(f, "dataGridView1");
                Assert.Equal("30%", g.Columns[g.ColumnCount - 1].HeaderText);
                f.Close();
                g = show(open(main, 6, 1506));
                // Outside std 60 even a main subject is weighted 5%.
                Assert.Equal("5%", g.Columns[g.ColumnCount - 1].HeaderText);
            }
        }

        [Fact]
        public void the_weighted_mark_rounds_half_up_on_load_and_after_an_edit()
        {
            data(7, 1507, true);
            using (frm_main main = new frm_main())
            {
                frm_result_fa f = open(main, 7, 1507);
                show(f);
                f.Close();
                // Marks 4 + 5 = 9 give 9 / 20 * 5 = 2.25. Rounding half up shows 2.3, where
                // round-half-to-even would give 2.2.
                con.update("UPDATE result_fa_detail SET marks = 4 WHERE std_id = 1507 AND result_pravidhi_id = 15071");
                con.update("UPDATE result_fa_detail SET marks = 5 WHERE std_id = 1507 AND result_pravidhi_id = 15072");
                f = open(main, 7, 1507);
                DataGridView g = show(f);
                Assert.Equal("2.3", g[6, 1].Value.ToString());
                type(g, 3, 2, "5", 4, 2);
                // Entered in the grid as 5 and 4, the same 2.25 must again round to 2.3.
                type(g, 4, 2, "4", 3, 3);
                Assert.Equal("2.3", g[6, 2].Value.ToString());
                ctl<Button>(f, "btn_save").PerformClick();
            }
        }
    }
}
