/*
 * Tests the screen that builds an SMS template from result columns and sends a message to every
 * student in a chosen result; the screen is reached through the main window's Screens menu. seed
 * writes one result per test number n, and run opens the screen and loads that result. The other
 * helpers drive the form's controls by name: compose builds the template from column rows, rank
 * adds rank columns, and preview presses Preview & Send while Dialogs.Run captures the single
 * message box. Each test uses its own n, so queue checks can filter on the mobile prefix built
 * from n.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Talnero;
using Xunit;
using static Talnero.Tests.Forms;

namespace Talnero.Tests
{
    // SMS from a result (frm_cust_c_SMS_new_templet), opened from the main window's Screens menu, on a result n of three
    // students of the test's own ids: Ravi (n1) and Jay (n2) in class n1, Mita (n3) in class n2; C1 is test n1
    // (Ravi 45, Jay 38, Mita 40) and C2 test n2 (Ravi 20, Jay absent, Mita 18).
    public class ResultSmsTests
    {
        /// <summary>
        /// Used only to read back message_que, waQueue and sms_templete rows after a send or save.
        /// </summary>
        connection con = new connection();
        /// <summary>
        /// The preview separates the name line and message parts with Environment.NewLine, so
        /// expected texts are built with it.
        /// </summary>
        static string nl = Environment.NewLine;

        /// <summary>
        /// Ids are built by string concatenation, not addition. For n = 111 the classes are 1111
        /// and 1112, the students 1111 to 1113, their mobiles 987651111 to 987651113, and the tests
        /// 1111 and 1112.
        /// </summary>
        void seed(int n)
        {
            TestDb.ready();
            TestDb.sql("INSERT INTO faculty(faculty_id,faculty_code) VALUES(" + n + ",'GEN')");
            TestDb.sql("INSERT INTO standard(std_id,std,faculty_id,type_id) VALUES(" + n + ",9," + n + "," + n + ")");
            TestDb.sql("INSERT INTO class(class_id,class) VALUES(" + n + "1,'A')");
            TestDb.sql("INSERT INTO class(class_id,class) VALUES(" + n + "2,'B')");
            // The template's class list holds both class ids as one comma-separated text, so the
            // result covers both classes.
            TestDb.sql("INSERT INTO cust_marksheet_templete(templet_id,templet_name,std_id,cls_id,ac_year) VALUES(" + n + ",'Unit Test " + n + "'," + n + ",'" + n + "1," + n + "2','2026-27')");
            // Each test detail pairs a test id with the column it fills: test n1 fills C1 and test
            // n2 fills C2. Only C1 gets a description.
            TestDb.sql("INSERT INTO cust_marksheet_testdetail(templete_id,sub_id,test_detail) VALUES(" + n + ",1,'" + n + "1/C1')");
            TestDb.sql("INSERT INTO cust_marksheet_testdetail(templete_id,sub_id,test_detail) VALUES(" + n + ",2,'" + n + "2/C2')");
            TestDb.sql("INSERT INTO cust_marksheet_column_info(column_name,column_info,templete_id) VALUES('C1','Maths'," + n + ")");
            string[] names = { "Ravi", "Jay", "Mita" };
            // One row per student and one column per test. The second student's C2 mark is stored
            // as 0.0001, which the preview shows as AB.
            double[,] marks = { { 45, 20 }, { 38, 0.0001 }, { 40, 18 } };
            for (int s = 0; s < 3; s++)
            {
                string id = n.ToString() + (s + 1);
                TestDb.sql("INSERT INTO student_gr(student_id,stud_gr,sirname,student_name,father_name,is_leave,StudentMasterId) VALUES(" + id + ",'" + id + "','Patel','" + names[s] + "','Mohan',False,7" + id + ")");
                TestDb.sql("INSERT INTO pro_student_prent(student_id,mobile1) VALUES(" + id + ",'98765" + id + "')");
                // The first two students go to class n1 and the third to class n2, with roll
                // numbers 1 to 3; the rank test depends on this split.
                TestDb.sql("INSERT INTO jatwari(student_id,std_id,class_id,roll_no,ac_year) VALUES(" + id + "," + n + "," + n + (s < 2 ? 1 : 2) + "," + (s + 1) + ",'2026-27')");
                for (int t = 0; t < 2; t++)
                    TestDb.sql("INSERT INTO cust_evo_marks(test_id,student_id,marks) VALUES(" + n + (t + 1) + "," + id + "," + marks[s, t] + ")");
            }
        }

        // the screen from the Screens menu with result n chosen (tab Start > Select Result > Next)
        static void run(int n, Action<Form> job)
        {
            // The screen is an MDI child of this main window, so disposing the main window in
            // finally also removes the screen, even when an assertion inside job fails.
            frm_main main = new frm_main();
            try
            {
                Form f = open<frm_cust_c_SMS_new_templet>(main, "Result SMS");
                ctl<Button>(f, "button28").PerformClick();
                foreach (ListViewItem item in ctl<ListView>(f, "listView1").Items)
                    item.Selected = item.Text == n.ToString();
                ctl<Button>(f, "btn_load_result").PerformClick();
                // Loading a result moves the screen to its tab at index 5, and the jobs below use
                // that tab's controls.
                Assert.Equal(5, ctl<TabControl>(f, "tabControl1").SelectedIndex);
                job(f);
            }
            finally
            {
                main.Dispose();
            }
        }

        // types text at the end of the template, then clicks the row of each column (its "<n>" goes in at the caret)
        static void compose(Form f, string text, params string[] columns)
        {
            TextBox txt = ctl<TextBox>(f, "textBox1");
            txt.Text += text;
            // Putting the caret at the end makes each column tag go in after the typed text.
            txt.SelectionStart = txt.Text.Length;
            DataGridView grd = ctl<DataGridView>(f, "dataGridView1");
            foreach (string column in columns)
                foreach (DataGridViewRow row in grd.Rows)
                    if (row.Cells[1].Value.ToString() == column)
                    {
                        grd.CurrentCell = row.Cells[1];
                        // The current cell is set first, then the private handler is invoked with
                        // column 1 and that row's index.
                        call(f, "dataGridView1_CellClick", grd, new DataGridViewCellEventArgs(1, row.Index));
                    }
        }

        // the column's row in the column list: its number, name and what it holds
        static DataGridViewRow row(Form f, string column)
        {
            foreach (DataGridViewRow r in ctl<DataGridView>(f, "dataGridView1").Rows)
                if (r.Cells[1].Value.ToString() == column) return r;
            return null;
        }

        static string number(Form f, string column)
        {
            return row(f, column).Cells[0].Value.ToString();
        }

        // Preview & Send, answered with Send (OK) or not; returns what the preview showed
        static string preview(Form f, DialogResult answer)
        {
            // Dialogs.Run answers every dialog raised by the click with answer and returns their
            // texts; exactly one dialog, the preview, is expected.
            List<string> seen = Dialogs.Run(() => ctl<Button>(f, "button2").PerformClick(), answer);
            Assert.Single(seen);
            return seen[0];
        }

        // a rank of C1 in the result column, in the own class (0) or all classes (1)
        static void rank(Form f, int class_or_all, string column)
        {
            // The check box turns ranking on; then the class scope, source column C1 and target
            // column are chosen, and button9 applies them.
            ctl<CheckBox>(f, "checkBox1").Checked = true;
            ctl<ComboBox>(f, "cmb_rank_class").SelectedIndex = class_or_all;
            ctl<ComboBox>(f, "cmb_rank_column_name").SelectedItem = "C1";
            ctl<ComboBox>(f, "cmb_column_name").SelectedValue = column;
            ctl<Button>(f, "button9").PerformClick();
        }

        [Fact]
        public void composing_from_the_column_rows_previews_each_students_message_with_AB_for_an_absent_mark()
        {
            seed(111);
            run(111, f =>
            {
                ctl<Button>(f, "button11").PerformClick();
                Assert.Equal("Maths", row(f, "C1").Cells[2].Value);
                compose(f, "Dear ", "Name");
                compose(f, ", Maths ", "C1");
                compose(f, " Science ", "C2");
                // Each clicked row inserts its number in angle brackets at the caret, so the
                // template is typed text mixed with <number> tags.
                Assert.Equal("Dear <" + number(f, "Name") + ">, Maths <" + number(f, "C1") + "> Science <" + number(f, "C2") + ">", ctl<TextBox>(f, "textBox1").Text);
                // Cancelling still shows every student's text in the preview but queues nothing,
                // as the empty message_que check below confirms.
                string shown = preview(f, DialogResult.Cancel);
                Assert.Contains("Ravi Mohan (987651111)" + nl + "Dear Ravi, Maths 45 Science 20" + nl + "", shown);
                Assert.Contains("Jay Mohan (987651112)" + nl + "Dear Jay, Maths 38 Science AB" + nl + "", shown);
                Assert.Contains("Mita Mohan (987651113)" + nl + "Dear Mita, Maths 40 Science 18" + nl + "", shown);
                Assert.Equal(0, con.select("SELECT * FROM message_que WHERE mobile_no LIKE '98765111%'").Rows.Count);
            });
        }

        [Fact]
        public void sending_queues_each_students_message_for_the_mobile_number()
        {
            seed(112);
            run(112, f =>
            {
                ctl<Button>(f, "button11").PerformClick();
                compose(f, "Maths ", "C1");
                // Answering OK queues one row per student; ordering by mobile number makes row 0
                // the first student.
                preview(f, DialogResult.OK);
                DataTable q = con.select("SELECT mobile_no, [text], is_sent, user_name FROM message_que WHERE mobile_no LIKE '98765112%' ORDER BY mobile_no");
                Assert.Equal(3, q.Rows.Count);
                Assert.Equal("987651121", q.Rows[0]["mobile_no"]);
                Assert.Equal("Maths 45", q.Rows[0]["text"]);
                Assert.Equal("987651122", q.Rows[1]["mobile_no"]);
                Assert.Equal("Maths 38", q.Rows[1]["text"]);
                Assert.Equal("Maths 40", q.Rows[2]["text"]);
                Assert.Equal(globel_variable.name, q.Rows[2]["user_name"]);
            });
        }

        [Fact]
        public void sending_by_whatsapp_queues_in_the_whatsapp_queue_as_message_type_15()
        {
            seed(118);
            run(118, f =>
            {
                ctl<Button>(f, "button11").PerformClick();
                compose(f, "Maths ", "C1");
                // No answer is passed here. fill ticks chk_whatsapp on the preview dialog, which
                // sends the rows to waQueue instead of message_que.
                Dialogs.Run(() => ctl<Button>(f, "button2").PerformClick(), fill: m => ctl<CheckBox>(m, "chk_whatsapp").Checked = true);
                DataTable q = con.select("SELECT mobile_no, [text], MsgType, student_name FROM waQueue WHERE mobile_no LIKE '98765118%' ORDER BY mobile_no");
                Assert.Equal(3, q.Rows.Count);
                Assert.Equal("Maths 45", q.Rows[0]["text"]);
                // Each WhatsApp row has MsgType 15 and the student name given as name plus father
                // name.
                Assert.Equal(15, Convert.ToInt32(q.Rows[0]["MsgType"]));
                Assert.Equal("Ravi Mohan", q.Rows[0]["student_name"]);
                Assert.Equal(0, con.select("SELECT * FROM message_que WHERE mobile_no LIKE '98765118%'").Rows.Count);
            });
        }

        [Fact]
        public void a_saved_templete_loads_back_into_the_message()
        {
            seed(113);
            run(113, f =>
            {
                ctl<Button>(f, "button11").PerformClick();
                compose(f, "Result 113: ", "C1");
                string templete = ctl<TextBox>(f, "textBox1").Text;
                // label1_Click opens frm_save_templete; fill sets the name only on that form. The
                // saved row must hold the exact template text.
                Dialogs.Run(() => call(f, "label1_Click"), fill: m => { if (m is frm_save_templete) ctl<TextBox>(m, "txt_name").Text = "Unit 113"; });
                DataTable t = con.select("SELECT templete, sms_type_id FROM sms_templete WHERE templete_name = 'Unit 113'");
                Assert.Equal(1, t.Rows.Count);
                Assert.Equal(templete, t.Rows[0]["templete"]);
                // Clearing the box lets the later equality show that the text came back from the
                // saved template.
                ctl<TextBox>(f, "textBox1").Text = "";
                // label3_Click opens a list of saved templates; selecting the item named Unit 113
                // loads its text into the message box.
                Dialogs.Run(() => call(f, "label3_Click"), fill: m =>
                {
                    foreach (ListViewItem item in ctl<ListView>(m, "listView1").Items) item.Selected = item.Text == "Unit 113";
                });
                Assert.Equal(templete, ctl<TextBox>(f, "textBox1").Text);
            });
        }

        [Fact]
        public void a_rank_column_ranks_in_the_own_class_or_in_all_classes_and_goes_in_the_message()
        {
            seed(114);
            run(114, f =>
            {
                // C3 gets the C1 rank within each class and C4 gets it across both classes; each
                // column's description records its source and scope.
                rank(f, 0, "C3");
                rank(f, 1, "C4");
                Assert.Equal("Rank of C1 | Own Class", row(f, "C3").Cells[2].Value);
                Assert.Equal("Rank of C1 | All Class", row(f, "C4").Cells[2].Value);
                ctl<Button>(f, "button11").PerformClick();
                compose(f, "", "Name");
                compose(f, " ", "C3");
                compose(f, "/", "C4");
                string shown = preview(f, DialogResult.Cancel);
                // Traced from the C1 marks 45, 38 and 40. In class n1 the first two students rank
                // 1 and 2, and the third is alone in class n2, so ranks 1. Across all three, 45,
                // 40 and 38 rank 1, 2 and 3, giving 1/1, 2/3 and 1/2.
                Assert.Contains("Ravi 1/1" + nl, shown);
                Assert.Contains("Jay 2/3" + nl, shown);
                Assert.Contains("Mita 1/2" + nl, shown);
            });
        }

        [Fact]
        public void a_rank_of_a_column_into_the_same_column_is_refused()
        {
            seed(115);
            run(115, f =>
            {
                // Ranking C1 into C1 raises exactly one message and leaves the column as it was:
                // the description stays Maths and the first grid row still holds 45 as a decimal.
                List<string> seen = Dialogs.Run(() => rank(f, 0, "C1"));
                Assert.Single(seen);
                Assert.Contains("બન્ને એક સરખી છે", seen[0]);
                Assert.Equal("Maths", row(f, "C1").Cells[2].Value);
                Assert.Equal(45m, ctl<DataGridView>(f, "grd_excell").Rows[0].Cells["C1"].Value);
            });
        }

        [Fact]
        public void only_numbers_inside_angle_brackets_are_columns()
        {
            seed(116);
            run(116, f =>
            {
                ctl<Button>(f, "button11").PerformClick();
                // The typed 7 and 50 are plain text outside angle brackets, so only the C1 tag is
                // replaced.
                compose(f, "7 ", "C1");
                compose(f, " 50");
                Assert.Contains("Ravi Mohan (987651161)" + nl + "7 45 50" + nl, preview(f, DialogResult.Cancel));
            });
        }

        [Fact]
        public void a_message_over_160_characters_goes_in_two_parts()
        {
            seed(117);
            run(117, f =>
            {
                ctl<Button>(f, "button11").PerformClick();
                // 156 characters plus a space make 157; adding the four-letter name gives 161, one
                // more than the 160 limit.
                string text = new string('x', 156) + " ";
                compose(f, text, "Name");
                // The first part is the 157 typed characters plus the first three letters of the
                // name, 160 in all. The last letter becomes a second part, shown on its own line
                // and queued as a second row.
                Assert.Contains("Ravi Mohan (987651171)" + nl + text + "Rav" + nl + "i" + nl, preview(f, DialogResult.OK));
                DataTable q = con.select("SELECT [text] FROM message_que WHERE mobile_no = '987651171' ORDER BY message_que_id");
                Assert.Equal(2, q.Rows.Count);
                Assert.Equal(160, q.Rows[0][0].ToString().Length);
                Assert.Equal("i", q.Rows[1][0]);
            });
        }
    }
}
