/*
 * Drives three reports through the main window's Reports menu and checks what they print, using
 * rows each test writes under ids in the 41xx range. Main prepares the database and shows a new
 * frm_main. Click fires a Reports menu item by its text. Viewer and Lines read the report viewer
 * of the newest print_preview child, so a report must be opened before its lines are read. Each
 * test gathers the printed lines inside a using block, so the main window is disposed before the
 * assertions run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.ReportViewer.WinForms;
using Xunit;

namespace Talnero.Tests
{
    // the reports as the main window's Reports menu opens them, on rows the tests enter (ids 41xx)
    public class ReportTests
    {
        /// <summary>
        /// One connection shared by every test in the class, both for seeding rows and for reading
        /// them back.
        /// </summary>
        static connection con = new connection();

        /// <summary>
        /// TestDb.ready runs before the form is built, so the window loads against a prepared
        /// database; callers dispose the returned form.
        /// </summary>
        static frm_main Main()
        {
            TestDb.ready();
            frm_main f = new frm_main();
            f.Show();
            return f;
        }

        static void Click(frm_main f, string text)
        {
            // Single throws when no item, or more than one item, under the Reports menu has
            // exactly this text, so a renamed menu entry fails the test here.
            f.mnu_reports.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        static ReportViewer Viewer(frm_main f)
        {
            // Last picks the most recently opened preview when several are MDI children, and
            // Single requires that preview to hold exactly one ReportViewer.
            return f.MdiChildren.OfType<print_preview>().Last().Controls.OfType<ReportViewer>().Single();
        }

        static List<string> Lines(frm_main f)
        {
            // Each item of the viewer's output list is cast to string, giving one entry per
            // printed line.
            return Viewer(f).output.Items.Cast<string>().ToList();
        }

        static void Student(int id, string sirname, string name, string father)
        {
            // Writes only the id and the three name parts; the reports print them joined as
            // sirname, name and father, for example "Patel Ravi Mohanbhai".
            con.insert("INSERT INTO student_gr (student_id, sirname, student_name, father_name) VALUES(" + id + ",'" + sirname + "','" + name + "','" + father + "')");
        }

        [Fact]
        public void The_fee_receipt_of_the_picked_receipt_shows_in_both_copies()
        {
            List<string> lines;
            using (frm_main f = Main())
            {
                Student(4101, "Patel", "Ravi", "Mohanbhai");
                con.insert("INSERT INTO fee_type (fee_type_id, fee_type) VALUES(4101, 'Tuition')");
                con.insert("INSERT INTO fee_type_detail (fee_type_detail_id, fee_type_id, ac_year) VALUES(4101, 4101, '2024-2025')");
                con.insert("INSERT INTO fee_settings (fee_setting_id, fee_type_detail_id, hapta_no, hapta_amt) VALUES(4101, 4101, 1, 1000)");
                con.insert("INSERT INTO fee_settings (fee_setting_id, fee_type_detail_id, hapta_no, hapta_amt) VALUES(4102, 4101, 2, 1000)");
                // Three payments: two under receipt T-41, one for each instalment setting, and one
                // under T-42, which the picked receipt must leave out.
                foreach (string r in new[] { "4101, 1000, 0, 0, 'T-41'", "4102, 800.50, 199.50, 0, 'T-41'", "4101, 500, 0, 0, 'T-42'" })
                    con.insert("INSERT INTO fee_receipt (fee_setting_id, jama_amt, mafi_amt, dand_amt, receipt_no, student_id, is_newstudent, receipt_date, document_type_id, referance_no, document_date) VALUES(" + r + ", 4101, False, format('14/06/2024','dd/MM/yyyy'), 'Cheque', 'CHQ-55', format('12/06/2024','dd/MM/yyyy'))");
                // The Fee receipt entry opens a frm_receipt_pick child listing receipts; the T-41
                // row is made current before Print is clicked.
                Click(f, "Fee receipt");
                frm_receipt_pick pick = f.MdiChildren.OfType<frm_receipt_pick>().Single();
                DataGridViewRow row = pick.grd_receipt.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["receipt_no"].Value.ToString() == "T-41");
                pick.grd_receipt.CurrentCell = row.Cells[0];
                pick.btn_print.PerformClick();
                lines = Lines(f);
            }
            // Expected values traced from the seed: paid 1000 + 800.50 = 1800.5, which is also
            // written in words; waived 199.5; fine 0.0; and the two instalment amounts 1000 + 1000
            // = 2000. The T-42 payment of 500 is not counted. Each text must appear exactly twice,
            // once in each receipt copy.
            foreach (string text in new[] { "T-41", "14/06/2024", "Received From : Patel Ravi Mohanbhai", "Rupees One Thousand Eight Hundred and Paise Fifty Only",
                "For payment of Tuition - 1, Tuition - 2", "2000", "1800.5", "199.5", "0.0", "Cheque", "CHQ-55", "12/06/2024" })
                Assert.True(lines.Count(l => l == text) == 2, text + " in " + string.Join(" ; ", lines));
        }

        [Fact]
        public void Library_issued_books_lists_each_issue_with_student_code_title_and_dates()
        {
            List<string> lines;
            using (frm_main f = Main())
            {
                Student(4111, "Shah", "Mina", "Rajeshbhai");
                Student(4112, "Desai", "Asha", "Kiritbhai");
                con.insert("INSERT INTO libary_book (book_id, book_code, title) VALUES(4111, 'B-4111', 'Saraswatichandra')");
                con.insert("INSERT INTO libary_book (book_id, book_code, title) VALUES(4112, 'B-4112', 'Malela Jeev')");
                con.insert("INSERT INTO libary_book_issue (book_id, student_id, issue_date, return_last_date) VALUES(4111, 4111, format('01/06/2024','dd/MM/yyyy'), format('15/06/2024','dd/MM/yyyy'))");
                con.insert("INSERT INTO libary_book_issue (book_id, student_id, issue_date, return_last_date) VALUES(4112, 4112, format('03/06/2024','dd/MM/yyyy'), format('17/06/2024','dd/MM/yyyy'))");
                // The report lists every issue row; the header and one pipe-separated line per
                // issue are checked, with dates as dd/MM/yyyy.
                Click(f, "Library books issued");
                lines = Lines(f);
            }
            Assert.Contains("Student Name | Code | Title | Issue Date | Last Date Of Return", lines);
            Assert.Contains("Shah Mina Rajeshbhai | B-4111 | Saraswatichandra | 01/06/2024 | 15/06/2024", lines);
            Assert.Contains("Desai Asha Kiritbhai | B-4112 | Malela Jeev | 03/06/2024 | 17/06/2024", lines);
            // The last line is the page counter, so both issues must fit on one page.
            Assert.Equal("1 / 1", lines.Last());
        }

        [Fact]
        public void Printing_a_bonafide_certificate_records_it_for_the_chosen_student()
        {
            using (frm_main f = Main())
            {
                Student(4121, "Joshi", "Kiran", "Mahesh");
                // This academic-year value is used by no other test, so the combos below lead only
                // to this one student.
                con.insert("INSERT INTO ac_year (ac_year) VALUES('4121-4122')");
                con.insert("INSERT INTO standard (std_id, std) VALUES(4121, 8)");
                con.insert("INSERT INTO class (class_id, class) VALUES(4121, 'A')");
                con.insert("INSERT INTO jatwari (student_id, std_id, class_id, ac_year) VALUES(4121, 4121, 4121, '4121-4122')");
                // The combos are filled here before their values are set. Setting year, standard
                // and class in turn narrows cmb_student to the single student placed in that
                // class, which the next assertion checks.
                new fill_combo().fill_ac_year(f.cmb_ac_year);
                new fill_combo().fill_standard(f.cmb_std);
                new fill_combo().fill_class(f.cmb_class);
                f.cmb_ac_year.SelectedValue = "4121-4122";
                f.cmb_std.SelectedValue = 4121;
                f.cmb_class.SelectedValue = 4121;
                Assert.Equal("Joshi Kiran Mahesh", f.cmb_student.Text);
                Click(f, "Bonafide certificate");
                // Clicking the viewer's own print button is the step that writes the print record.
                Viewer(f).btn_print.PerformClick();
            }
            // Expects exactly one row for the student, with category 2 and today's date; the
            // column names are used as they stand in the schema.
            DataTable dt = con.select("SELECT pinrt_date, rpt_cat FROM report_print_detail WHERE(student_id=4121)");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(2, Convert.ToInt32(dt.Rows[0]["rpt_cat"]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(dt.Rows[0]["pinrt_date"]));
        }
    }
}
