/*
 * Drives the student GR settings screen one tab at a time over a fixed set of students, checking
 * both what each tab shows and what its save buttons write. seed first deletes this class's rows
 * (students 7000001 to 7000004 and lookup ids in the 70x range) from every table it uses, then
 * inserts them again, so each test starts from the same data. open seeds and opens the screen
 * through the Screens menu, and select makes a student current and shows a tab. raise and
 * Dialogs.Run stand in for focus changes and message boxes. Each test ends with close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Talnero;
using Xunit;
using static Talnero.Tests.Forms;

namespace Talnero.Tests
{
    // frm_stud_gr_settings, opened from the main window's Screens menu, on students 7000001-7000004 (std ids 701/702,
    // academic-year type 77) that each test enters again.
    public class StudGrSettingsTests
    {
        /// <summary>
        /// Shared connection for seeding and for reading back saved rows.
        /// </summary>
        static connection con = new connection();

        static void seed()
        {
            TestDb.ready();
            // Student-linked rows are deleted first, by the student id range.
            foreach (string t in new[] { "student_gr", "student_gr_eng", "pro_stud_pre_school", "pro_student_prent", "attendance_std", "tran_student_stop", "student_classification_for_student", "fee_student_settings" })
                con.delete("DELETE FROM " + t + " WHERE student_id BETWEEN 7000001 AND 7000004");
            // Each entry is a table name with its WHERE clause, appended after DELETE FROM.
            foreach (string t in new[] { "standard WHERE std_id IN (701,702)", "faculty WHERE faculty_id=701", "class WHERE class_id=701", "ac_year WHERE type_id=77", "fee_head WHERE fee_head_id IN (701,702)", "fee_head_setting WHERE fee_head_id IN (701,702)", "fee_type WHERE fee_type_id BETWEEN 701 AND 703", "fee_type_detail WHERE fee_type_detail_id BETWEEN 701 AND 703", "fee_settings WHERE fee_type_detail_id BETWEEN 701 AND 703", "occupation WHERE occupation_id=701", "[language] WHERE language_id=701", "tran_route WHERE tran_route_id IN (701,702)", "tran_stop_name WHERE tran_stop_id BETWEEN 701 AND 703", "student_classification WHERE cla_id IN (701,702)", "student_classification_cat WHERE cla_cat_id=701" })
                con.delete("DELETE FROM " + t);
            // The tests depend on these facts. The fourth student has left, and the third is in
            // std 702 (std 6). Sexes are True, False and True, and only the first student has an
            // English row and a parent profile. For std 701, fee detail 701 applies to both sexes,
            // 702 to sex True and 703 to sex False. The first student has status True for 702.
            string[] sql =
            {
                "INSERT INTO faculty(faculty_id, faculty_code) VALUES(701, '')",
                "INSERT INTO class(class_id, class) VALUES(701, 'A')",
                "INSERT INTO standard(std_id, std, faculty_id, type_id) VALUES(701, 5, 701, 77)",
                "INSERT INTO standard(std_id, std, faculty_id, type_id) VALUES(702, 6, 701, 77)",
                "INSERT INTO ac_year(type_id, ac_year, this_year) VALUES(77, '2026-27', True)",
                "INSERT INTO student_gr(student_id, stud_gr, sirname, student_name, father_name, mother_name, [cast], birth_village, sex, sch_enter_std, sch_enter_class, current_std_id, is_leave) VALUES(7000001, 101, 'પટેલ', 'રવિ', 'કિરણભાઈ', 'ગીતાબેન', 'હિન્દુ', 'આણંદ', True, 701, 701, 701, False)",
                "INSERT INTO student_gr(student_id, stud_gr, sirname, student_name, father_name, mother_name, [cast], birth_village, sex, sch_enter_std, sch_enter_class, current_std_id, is_leave) VALUES(7000002, 102, 'શાહ', 'મીરા', 'નિલેશભાઈ', 'રીનાબેન', 'જૈન', 'નડિયાદ', False, 701, 701, 701, False)",
                "INSERT INTO student_gr(student_id, stud_gr, sirname, student_name, father_name, mother_name, [cast], birth_village, sex, sch_enter_std, sch_enter_class, current_std_id, is_leave) VALUES(7000003, 103, 'પટેલ', 'અમિત', 'કિરણભાઈ', 'ગીતાબેન', 'હિન્દુ', 'આણંદ', True, 702, 701, 702, False)",
                "INSERT INTO student_gr(student_id, stud_gr, sirname, student_name, father_name, sex, sch_enter_std, sch_enter_class, current_std_id, is_leave) VALUES(7000004, 104, 'દેસાઈ', 'જય', 'મહેશભાઈ', True, 701, 701, 701, True)",
                "INSERT INTO student_gr_eng(student_id, sirname, student_name, father_name, mother_name, [cast], birth_village) VALUES(7000001, 'Patel', 'Ravi', 'Kiranbhai', 'Gitaben', 'Hindu', 'Anand')",
                "INSERT INTO fee_head(fee_head_id, head_text) VALUES(701, 'School')",
                "INSERT INTO fee_head(fee_head_id, head_text) VALUES(702, 'Transport')",
                "INSERT INTO fee_type(fee_type_id, fee_type) VALUES(701, 'Tuition')",
                "INSERT INTO fee_type(fee_type_id, fee_type) VALUES(702, 'Bus')",
                "INSERT INTO fee_type(fee_type_id, fee_type) VALUES(703, 'Girls Activity')",
                "INSERT INTO fee_type_detail(fee_type_detail_id, fee_type_id, ac_year) VALUES(701, 701, '2026-27')",
                "INSERT INTO fee_type_detail(fee_type_detail_id, fee_type_id, ac_year) VALUES(702, 702, '2026-27')",
                "INSERT INTO fee_type_detail(fee_type_detail_id, fee_type_id, ac_year) VALUES(703, 703, '2026-27')",
                "INSERT INTO fee_head_setting(fee_type_id, fee_head_id) VALUES(701, 701)",
                "INSERT INTO fee_head_setting(fee_type_id, fee_head_id) VALUES(702, 702)",
                "INSERT INTO fee_head_setting(fee_type_id, fee_head_id) VALUES(703, 701)",
                "INSERT INTO fee_settings(fee_type_detail_id, std_id, sex) VALUES(701, 701, True)",
                "INSERT INTO fee_settings(fee_type_detail_id, std_id, sex) VALUES(701, 701, False)",
                "INSERT INTO fee_settings(fee_type_detail_id, std_id, sex) VALUES(702, 701, True)",
                "INSERT INTO fee_settings(fee_type_detail_id, std_id, sex) VALUES(703, 701, False)",
                "INSERT INTO fee_student_settings(fee_type_detail_id, ac_year, std_id, status, student_id) VALUES(702, '2026-27', 701, True, 7000001)",
                "INSERT INTO occupation(occupation_id, occupation) VALUES(701, 'Farmer')",
                "INSERT INTO [language](language_id, [language]) VALUES(701, 'Gujarati')",
                "INSERT INTO pro_student_prent(student_id, add_line1, add_line2, city, taluko, dist, pin, mobile2, occupation_id, language_id) VALUES(7000001, 'Station Road', 'Near Bus Stand', 'Anand', 'Anand', 'Anand', '388001', '9825000001', 701, 701)",
                "INSERT INTO tran_route(tran_route_id, route_name) VALUES(701, 'Route North')",
                "INSERT INTO tran_route(tran_route_id, route_name) VALUES(702, 'Route South')",
                "INSERT INTO tran_stop_name(tran_stop_id, tran_route_id, stop_name) VALUES(701, 701, 'Bakrol')",
                "INSERT INTO tran_stop_name(tran_stop_id, tran_route_id, stop_name) VALUES(702, 701, 'Vidyanagar')",
                "INSERT INTO tran_stop_name(tran_stop_id, tran_route_id, stop_name) VALUES(703, 702, 'Karamsad')",
                "INSERT INTO student_classification_cat(cla_cat_id, cla_cat_name) VALUES(701, 'Scheme')",
                "INSERT INTO student_classification(cla_id, cla_name, cla_cat_id) VALUES(701, 'BPL', 701)",
                "INSERT INTO student_classification(cla_id, cla_name, cla_cat_id) VALUES(702, 'RTE', 701)",
            };
            // TestDb.sql takes the whole array of statements.
            TestDb.sql(sql);
        }

        // the screen as the Screens menu opens it
        static frm_stud_gr_settings open()
        {
            seed();
            // Each call opens the screen from a new main window.
            return Forms.open<frm_stud_gr_settings>(new frm_main(), "Student GR Settings");
        }

        static void select(Form f, int student_id, int tab)
        {
            DataGridView g = ctl<DataGridView>(f, "dataGridView1");
            // First throws if the student is not listed. Making cell 1 of the row current is what
            // the tests rely on to load that student into the tabs.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == student_id.ToString()).Cells[1];
            ctl<TabControl>(f, "tabControl1").SelectedIndex = tab;
        }

        // raises a control's event (OnLeave, OnValidating ...) as the form's focus changes would
        static void raise(Control ctl, string on, EventArgs e)
        {
            // Looks up the protected On... method by name on the control's runtime type and
            // invokes it with e. A wrong name makes GetMethod return null, and the test then fails
            // at Invoke.
            ctl.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctl, new object[] { e });
        }

        // closing validates the field in view, which may answer with a message
        static void close(Form f)
        {
            // Closing the MDI parent also closes the screen; running it inside Dialogs.Run answers
            // any message box the close raises.
            Dialogs.Run(() => f.MdiParent.Close());
        }

        static string cell(string sql)
        {
            DataTable dt = con.select(sql);
            // Returns null when the query finds no row, which the tests use to prove a delete.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        static string[] rows(DataGridView g, int col)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value.ToString()).ToArray();
        }

        [Fact]
        public void the_list_shows_the_newest_current_students_and_a_selected_student_shows_the_tab_in_view()
        {
            frm_stud_gr_settings f = open();
            DataGridView g = ctl<DataGridView>(f, "dataGridView1");
            // Only this class's ids are kept. They are listed newest first, and the left student
            // 7000004 does not appear.
            string[] mine = rows(g, 0).Where(id => id.StartsWith("70000")).ToArray();
            Assert.Equal(new[] { "7000003", "7000002", "7000001" }, mine);
            // Cell 3 joins the std of std_id 702 (6) with the class (A).
            Assert.Equal("6 A", g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "7000003").Cells[3].Value);
            select(f, 7000002, 0);
            Assert.Equal("શાહ મીરા નિલેશભાઈ", ctl<Label>(f, "lbl_student_name").Text);
            // The second student's sex is False, so std 701 offers detail 701 (Tuition, both
            // sexes) and 703 (Girls Activity), but not Bus.
            Assert.Equal(new[] { "Girls Activity", "Tuition" }, rows(ctl<DataGridView>(f, "dataGridView2"), 2));
            close(f);
        }

        [Fact]
        public void fee_types_are_those_of_the_students_std_and_sex_with_its_own_status_filtered_by_fee_head()
        {
            frm_stud_gr_settings f = open();
            select(f, 7000001, 0);
            DataGridView fees = ctl<DataGridView>(f, "dataGridView2");
            // Sex True gives Tuition and Bus. Bus shows True from the student's own status row,
            // and Tuition shows False because it has no such row.
            Assert.Equal(new[] { "Bus", "Tuition" }, rows(fees, 2));
            Assert.Equal("True", fees.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == "Bus").Cells[1].Value.ToString());
            Assert.Equal("False", fees.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == "Tuition").Cells[1].Value.ToString());
            // Choosing fee head 702 keeps only the types linked to that head, which here is Bus.
            ctl<ComboBox>(f, "cmb_account_head").SelectedValue = 702;
            Assert.Equal(new[] { "Bus" }, rows(fees, 2));
            close(f);
        }

        [Fact]
        public void english_names_are_guessed_from_other_students_then_saved_and_changed()
        {
            frm_stud_gr_settings f = open();
            // The third student has no English row, so surname, father, village and cast are taken
            // from the first student, who has the same Gujarati values. The first name differs and
            // stays empty.
            select(f, 7000003, 1);
            Assert.Equal("Patel", ctl<TextBox>(f, "txt_sirname").Text);
            Assert.Equal("Kiranbhai", ctl<TextBox>(f, "txt_fname").Text);
            Assert.Equal("Anand", ctl<TextBox>(f, "txt_village").Text);
            Assert.Equal("Hindu", ctl<TextBox>(f, "txt_cast").Text);
            Assert.Equal("", ctl<TextBox>(f, "txt_name").Text);
            ctl<TextBox>(f, "txt_name").Text = "Amit";
            // The first save inserts the English row.
            Assert.Contains("Record Added Successfully...\n", Dialogs.Run(() => ctl<Button>(f, "btn_add").PerformClick()));
            Assert.Equal("Amit", cell("SELECT student_name FROM student_gr_eng WHERE student_id=7000003"));
            ctl<TextBox>(f, "txt_name").Text = "Amitkumar";
            ctl<TextBox>(f, "txt_note").Text = "Fees paid";
            // The second save must update that row rather than add another: one row, with the new
            // name and note and the guessed surname kept.
            Assert.Contains("Record Added Successfully...\n", Dialogs.Run(() => ctl<Button>(f, "btn_add").PerformClick()));
            DataTable dt = con.select("SELECT student_name, leave_note, sirname FROM student_gr_eng WHERE student_id=7000003");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(new object[] { "Amitkumar", "Fees paid", "Patel" }, dt.Rows[0].ItemArray);
            close(f);
        }

        [Fact]
        public void the_parent_profile_is_shown_for_the_student()
        {
            frm_stud_gr_settings f = open();
            select(f, 7000001, 2);
            Assert.Equal("Station Road", ctl<TextBox>(f, "txt_add_line_1").Text);
            Assert.Equal("388001", ctl<TextBox>(f, "txt_pin").Text);
            Assert.Equal("9825000001", ctl<TextBox>(f, "txt_mobile2").Text);
            Assert.Equal("Farmer", ctl<ComboBox>(f, "cmb_occupation").Text);
            Assert.Equal("Gujarati", ctl<ComboBox>(f, "cmb_language").Text);
            // The second student has no profile, so the fields are cleared rather than keeping the
            // first student's values.
            select(f, 7000002, 2);
            Assert.Equal("", ctl<TextBox>(f, "txt_add_line_1").Text);
            close(f);
        }

        [Fact]
        public void the_previous_school_is_saved_with_its_dates_and_its_dise_code_fills_another_students_school()
        {
            frm_stud_gr_settings f = open();
            select(f, 7000001, 3);
            ctl<TextBox>(f, "txt_disc_code").Text = "24070100101";
            ctl<TextBox>(f, "txt_pre_school").Text = "Shree Primary School";
            ctl<TextBox>(f, "txt_pre_city").Text = "Borsad";
            ctl<TextBox>(f, "txt_pre_pincode").Text = "388540";
            ctl<TextBox>(f, "txt_gr_no").Text = "55";
            // Attendance is typed in Gujarati digits and is stored as 40.
            ctl<TextBox>(f, "txt_pre_school_att").Text = "૪૦";
            ctl<DateTimePicker>(f, "dtp_enter").Value = new DateTime(2021, 6, 14);
            ctl<DateTimePicker>(f, "dtp_leave").Value = new DateTime(2026, 4, 30);
            // One save writes three places: the previous-school row with both dates, the school
            // name and GR number on student_gr (checked joined with '|'), and the attendance row
            // for the current year.
            Assert.Contains("Record Saved...\n", Dialogs.Run(() => ctl<Button>(f, "button6").PerformClick()));
            DataTable dt = con.select("SELECT pre_school_name, city, sch_enter_date, sch_leave_date FROM pro_stud_pre_school WHERE student_id=7000001");
            Assert.Equal(new object[] { "Shree Primary School", "Borsad", new DateTime(2021, 6, 14), new DateTime(2026, 4, 30) }, dt.Rows[0].ItemArray);
            Assert.Equal("Shree Primary School|55", cell("SELECT pre_school & '|' & pre_sch_gr FROM student_gr WHERE student_id=7000001"));
            Assert.Equal("40", cell("SELECT SUM(pre_att) FROM attendance_std WHERE student_id=7000001 AND ac_year='2026-27'"));
            select(f, 7000002, 3);
            TextBox dise = ctl<TextBox>(f, "txt_disc_code");
            // Leaving the DISE code field with a code already saved for another student copies
            // that school's name and pin code.
            dise.Text = "24070100101";
            raise(dise, "OnLeave", EventArgs.Empty);
            Assert.Equal("Shree Primary School", ctl<TextBox>(f, "txt_pre_school").Text);
            Assert.Equal("388540", ctl<TextBox>(f, "txt_pre_pincode").Text);
            // Coming back to the first student reloads the saved attendance and entry date.
            select(f, 7000001, 3);
            Assert.Equal("40", ctl<TextBox>(f, "txt_pre_school_att").Text);
            Assert.Equal(new DateTime(2021, 6, 14), ctl<DateTimePicker>(f, "dtp_enter").Value.Date);
            close(f);
        }

        [Fact]
        public void a_second_save_updates_the_previous_school_and_leaves_out_the_dates_the_pickers_show_as_today()
        {
            frm_stud_gr_settings f = open();
            select(f, 7000002, 3);
            ctl<TextBox>(f, "txt_pre_school").Text = "Old School";
            ctl<DateTimePicker>(f, "dtp_enter").Value = new DateTime(2020, 6, 10);
            // The leave picker is not touched, so it still shows today and no leave date is
            // stored.
            Dialogs.Run(() => ctl<Button>(f, "button6").PerformClick());
            Assert.Null(con.select("SELECT sch_leave_date FROM pro_stud_pre_school WHERE student_id=7000002").Rows[0][0] as DateTime?);
            ctl<TextBox>(f, "txt_pre_school").Text = "New School";
            // Setting the entry picker to today on the second save makes the update skip that
            // date, so the earlier date stays, and there is still only one row.
            ctl<DateTimePicker>(f, "dtp_enter").Value = DateTime.Now;
            Assert.Contains("Record Saved...\n", Dialogs.Run(() => ctl<Button>(f, "button6").PerformClick()));
            DataTable dt = con.select("SELECT pre_school_name, sch_enter_date FROM pro_stud_pre_school WHERE student_id=7000002");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(new object[] { "New School", new DateTime(2020, 6, 10) }, dt.Rows[0].ItemArray);
            close(f);
        }

        [Fact]
        public void transport_and_id_numbers_are_saved_and_shown_again_and_an_invalid_number_is_refused()
        {
            frm_stud_gr_settings f = open();
            select(f, 7000002, 4);
            ComboBox route = ctl<ComboBox>(f, "cmb_route"), stop = ctl<ComboBox>(f, "cmb_stop");
            route.Text = "Route North";
            // Choosing a route fills the stop combo with only that route's stops.
            Assert.Equal(new[] { "Bakrol", "Vidyanagar" }, stop.Items.Cast<DataRowView>().Select(r => r["stop_name"].ToString()).ToArray());
            stop.Text = "Vidyanagar";
            ctl<TextBox>(f, "txt_uid_no").Text = "123456789012";
            ctl<TextBox>(f, "txt_adhar_card_no").Text = "987654321098";
            ctl<TextBox>(f, "txt_name_as_per_Aadhar").Text = "Meera Nilesh Shah";
            ctl<TextBox>(f, "txt_pen").Text = "24012345678";
            ctl<TextBox>(f, "txt_apaarId").Text = "100200300400";
            // button3 saves the stop id and the five ID fields on student_gr.
            Assert.Contains("Saved Successfully...\n", Dialogs.Run(() => ctl<Button>(f, "button3").PerformClick()));
            Assert.Equal("702", cell("SELECT tran_stop_id FROM tran_student_stop WHERE student_id=7000002"));
            Assert.Equal(new object[] { "123456789012", "987654321098", "Meera Nilesh Shah", "24012345678", "100200300400" }, con.select("SELECT uid_no, adhar_card_no, name_as_adhar, PEN, apaarId FROM student_gr WHERE student_id=7000002").Rows[0].ItemArray);
            // Moving to another student and back reloads the saved route and stop.
            select(f, 7000001, 4);
            select(f, 7000002, 4);
            Assert.Equal("Route North", route.Text);
            Assert.Equal("Vidyanagar", stop.Text);
            TextBox uid = ctl<TextBox>(f, "txt_uid_no");
            uid.Text = "12AB";
            // Letters in the UID field raise a message and clear the field.
            Assert.NotEmpty(Dialogs.Run(() => raise(uid, "OnValidating", new CancelEventArgs())));
            Assert.Equal("", uid.Text);
            // A 21-digit number is refused with a message.
            uid.Text = new string('1', 21);
            Assert.Contains("Number Is Not Valied\n", Dialogs.Run(() => raise(uid, "OnValidating", new CancelEventArgs())));
            close(f);
        }

        [Fact]
        public void gujarati_digits_typed_in_id_and_mobile_numbers_become_ascii()
        {
            frm_stud_gr_settings f = open();
            select(f, 7000001, 4);
            TextBox aadhaar = ctl<TextBox>(f, "txt_adhar_card_no");
            aadhaar.Text = "૧૨૩૪૫૬૭૮૯૦૧૨";
            // Validating turns each Gujarati digit into its ASCII digit.
            raise(aadhaar, "OnValidating", new CancelEventArgs());
            Assert.Equal("123456789012", aadhaar.Text);
            select(f, 7000001, 2);
            TextBox mobile = ctl<TextBox>(f, "txt_mobile2");
            mobile.Text = "૯૮૨૫૦૦૦૦૦૨";
            raise(mobile, "OnValidating", new CancelEventArgs());
            Assert.Equal("9825000002", mobile.Text);
            close(f);
        }

        [Fact]
        public void ticking_a_classification_writes_the_students_row_and_unticking_deletes_it()
        {
            frm_stud_gr_settings f = open();
            select(f, 7000003, 5);
            DataGridView g = ctl<DataGridView>(f, "dataGridView3");
            int bpl = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString() == "BPL").Index;
            g.CurrentCell = g.Rows[bpl].Cells[1];
            // Clicking the check cell of the BPL row (cla_id 701) writes a row for the student.
            raise(g, "OnCellClick", new DataGridViewCellEventArgs(1, bpl));
            Assert.Equal("701", cell("SELECT cla_id FROM student_classification_for_student WHERE student_id=7000003"));
            // Switching to another student and back shows the stored tick.
            select(f, 7000002, 5);
            select(f, 7000003, 5);
            Assert.Equal(true, g.Rows[bpl].Cells[1].Value);
            g.CurrentCell = g.Rows[bpl].Cells[1];
            // A second click on the ticked cell deletes the row, so cell finds nothing.
            raise(g, "OnCellClick", new DataGridViewCellEventArgs(1, bpl));
            Assert.Null(cell("SELECT cla_id FROM student_classification_for_student WHERE student_id=7000003"));
            close(f);
        }
    }
}
