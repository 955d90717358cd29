using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static Talnero.Tests.Forms;

namespace Talnero.Tests
{
    public class MonthlyReturnTests
    {
        static readonly string output = Microsoft.Office.Interop.Excel.Workbook.shown_path(Path.Combine(globel_variable.start_up_path, "report_image", "M_Patrak.xls"));
        static readonly int[] stds = { 53, 54, 55, 56, 57, 58, 59, 66 };
        static readonly int[] castes = { 2, 4, 5, 3, 6 };

        static string date(int day, int month, int year)
        {
            return "format('" + new DateTime(year, month, day).ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')";
        }

        static int next_id = 14001;

        // a student: on the roll (jatwari) from enter to leave in std, and in student_gr with the admission and leaving
        static int student(bool boy, int cast_id, int std_id, string enter, string leave, string sch_enter = "NULL", int sch_std = 0, string leave_dete = "NULL", int leave_std = 0)
        {
            int id = next_id++;
            TestDb.sql("INSERT INTO student_gr(student_id,sex,cast_id,sch_enter_date,sch_enter_std,leave_dete,leave_std_id) VALUES(" + id + "," + boy + "," + cast_id + "," + sch_enter + "," + sch_std + "," + leave_dete + "," + leave_std + ")",
                "INSERT INTO jatwari(student_id,std_id,class_id,class_enter_date,class_leave_date) VALUES(" + id + "," + std_id + ",1," + enter + "," + leave + ")");
            return id;
        }

        // present ('P') in March 2015 from first_day to last_day, p_day days in all
        static void attendance(int student_id, int std_id, int p_day, int first_day, int last_day)
        {
            string cols = "", vals = "";
            for (int d = first_day; d <= last_day; d++) { cols += ",[" + d + "]"; vals += ",'P'"; }
            TestDb.sql("INSERT INTO attendance_std(student_id,std_id,class_id,[month],[year],ac_year,p_day,pre_att" + cols + ") VALUES(" + student_id + "," + std_id + ",1,3,2015,'2014-2015'," + p_day + ",0" + vals + ")");
        }

        // opens Screens > Masik Patrak on the main window, chooses the month (1-12), the year and the academic year and
        // presses Show
        static List<string> show(int month, int year, Action<frm_masik_patrak> choose = null)
        {
            File.Delete(output);
            frm_main main = new frm_main();
            frm_masik_patrak f = null;
            List<string> seen = Dialogs.Run(() =>
            {
                f = open<frm_masik_patrak>(main, "Masik Patrak");
                combo(f, "cmb_month").SelectedIndex = month - 1;
                combo(f, "cmb_year").SelectedItem = year.ToString();
                combo(f, "cmb_ac_year").SelectedIndex = combo(f, "cmb_ac_year").FindStringExact((year - 1) + "-" + year);
                choose?.Invoke(f);
                ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
                focused = f.ActiveControl;
            });
            main.Dispose();
            return seen;
        }

        static Control focused;

        static ComboBox combo(Form f, string name)
        {
            return (ComboBox)f.Controls.Find(name, true)[0];
        }

        static ISheet sheet()
        {
            using (FileStream s = File.OpenRead(output)) return new HSSFWorkbook(s).GetSheetAt(0);
        }

        static string cell(ISheet sh, int row, int column)
        {
            ICell c = sh.GetRow(row - 1)?.GetCell(column - 1);
            return c == null ? "" : c.CellType == CellType.Numeric ? c.NumericCellValue.ToString() : c.StringCellValue;
        }

        // the academic years 2013-2014 and 2014-2015 (school type 1401)
        static void year_setting()
        {
            TestDb.ready();
            if (new connection().select("SELECT * FROM ac_year WHERE type_id = 1401").Rows.Count == 0)
                TestDb.sql("INSERT INTO ac_year(ac_year,type_id,this_year) VALUES('2013-2014',1401,False)",
                    "INSERT INTO ac_year(ac_year,type_id,this_year) VALUES('2014-2015',1401,False)");
        }

        [Fact]
        public void Show_writes_roll_admissions_leavers_attendance_and_the_months_days_into_the_template()
        {
            year_setting();
            string before = date(10, 6, 2014);
            int a = student(true, 2, 53, before, "NULL");
            int b = student(false, 4, 54, before, date(15, 3, 2015), leave_dete: date(15, 3, 2015), leave_std: 54);
            int c = student(true, 2, 53, date(5, 3, 2015), "NULL", date(5, 3, 2015), 53);
            int e = student(true, 4, 54, before, "NULL");
            student(false, 2, 53, before, date(10, 2, 2015));   // left before the month
            attendance(a, 53, 20, 3, 22);
            attendance(c, 53, 10, 13, 22);
            attendance(b, 54, 10, 3, 12);
            attendance(e, 54, 8, 3, 10);
            TestDb.sql("INSERT INTO holiday(category_id,[date]) VALUES(4," + date(14, 3, 2015) + ")",
                "INSERT INTO holiday(category_id,[date]) VALUES(2," + date(17, 3, 2015) + ")",
                "INSERT INTO holiday(category_id,[date]) VALUES(4," + date(1, 4, 2015) + ")");

            Assert.Empty(show(3, 2015));
            ISheet sh = sheet();
            Assert.Equal("1", cell(sh, 4, 2));        // opening roll: std 53, caste 2, boys
            Assert.Equal("1", cell(sh, 5, 4));        // std 54, caste 4, boys
            Assert.Equal("1", cell(sh, 5, 5));        // std 54, caste 4, girls (leaves in the month)
            Assert.Equal("", cell(sh, 4, 3));
            Assert.Equal("1", cell(sh, 4, 12));       // admitted to std 53, caste 2, boy
            Assert.Equal("1", cell(sh, 5, 25));       // left std 54, caste 4, girl
            Assert.Equal("1.5", cell(sh, 4, 32));     // std 53 boys: 30 present days over 20 working days
            Assert.Equal("0.8", cell(sh, 5, 32));     // std 54 boys: 8 over 10
            Assert.Equal("1", cell(sh, 5, 33));       // std 54 girls: 10 over 10
            Assert.Equal(new[] { "31", "1", "20", "માર્ચ", "2015" }, Enumerable.Range(34, 5).Select(col => cell(sh, 4, col)));
            Assert.Equal("માસિક પત્રક", cell(sh, 1, 1));
        }

        [Fact]
        public void Show_with_no_month_year_or_academic_year_says_so_focuses_that_combo_and_writes_nothing()
        {
            year_setting();
            string[] names = { "cmb_month", "cmb_year", "cmb_ac_year" };
            string[] messages = { "Please Select Month", "Please Select Year...", "Please Select Academic Year" };
            for (int i = 0; i < 3; i++)
            {
                // a bound combo moves back to its first row the first time its index is cleared
                List<string> seen = show(3, 2015, f => combo(f, names[i]).SelectedIndex = combo(f, names[i]).SelectedIndex = -1);
                Assert.Equal(messages[i], seen.Single().Trim());
                Assert.Equal(names[i], focused.Name);
                Assert.False(File.Exists(output));
            }
        }

        [Fact]
        public void Each_std_has_its_row_each_caste_and_sex_its_column_admissions_10_and_leavers_20_further()
        {
            year_setting();
            Dictionary<(int, int), int> expected = new Dictionary<(int, int), int>();
            string before = date(1, 4, 2014), after = date(31, 5, 2014), in_month = date(12, 5, 2014);
            for (int i = 0; i < stds.Length; i++)
            {
                for (int block = 0; block < 3; block++)
                {
                    int k = (i + block) % 5;
                    bool boy = (i + block) % 2 == 0;
                    int count = i + block + 1;
                    for (int n = 0; n < count; n++)
                    {
                        if (block == 0) student(boy, castes[k], stds[i], before, after);
                        if (block == 1) student(boy, castes[k], 0, "NULL", "NULL", in_month, stds[i]);
                        if (block == 2) student(boy, castes[k], 0, "NULL", "NULL", leave_dete: in_month, leave_std: stds[i]);
                    }
                    expected[(4 + i, 2 + 10 * block + 2 * k + (boy ? 0 : 1))] = count;
                }
            }
            student(true, 7, 53, before, after);   // a caste and a std the return has no place for
            student(true, 2, 60, before, after);

            Assert.Empty(show(5, 2014));
            ISheet sh = sheet();
            for (int row = 4; row <= 11; row++)
                for (int col = 2; col <= 31; col++)
                    Assert.True((expected.TryGetValue((row, col), out int v) ? v.ToString() : "") == cell(sh, row, col), "cell " + row + "," + col);
        }
    }
}
