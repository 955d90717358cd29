using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using static Talnero.Tests.Forms;

namespace Talnero.Tests
{
    // A custom result (template 1001, std 1001, class 1) with marks for three students in test 50001 (column C1) and
    // their rank (C2); the student fields 41 (student_name) and 137 (roll_no). Its reports are generated from the
    // wizard's report list (Screens > Custom Result, edit the result, report list, Generate).
    public class MarksheetReportTests
    {
        static bool made;
        static string report_image = Path.Combine(globel_variable.start_up_path, "report_image");

        static void template()
        {
            TestDb.ready();
            if (made) return;
            connection con = new connection();
            foreach (string field in new[] { "41,'student_name'", "137,'roll_no'" })
                if (con.select("SELECT column_id FROM column_detail2 WHERE(column_id=" + field.Split(',')[0] + ")").Rows.Count == 0)
                    TestDb.sql("INSERT INTO column_detail2(column_id,column_name,column_cat_id) VALUES(" + field + ",1)");
            TestDb.sql("INSERT INTO faculty(faculty_id,faculty_code) VALUES(1001,'G')",
                "INSERT INTO standard(std_id,std,faculty_id,type_id) VALUES(1001,7,1001,1001)",
                "INSERT INTO subject_mstr(sub_id,sub_name) VALUES(1001,'Maths')",
                "INSERT INTO result_std_subject(std_id,sub_id,order_no) VALUES(1001,1001,1)",
                "INSERT INTO cust_marksheet_templete(templet_id,templet_name,std_id,cls_id,ac_year) VALUES(1001,'Unit test',1001,'1','2024-25')",
                "INSERT INTO cust_marksheet_testdetail(templete_id,sub_id,test_detail) VALUES(1001,1001,'50001/C1')",
                "INSERT INTO cust_marksheet_formula(templete_id,formula,input_column,output_column,from_class_or_all) VALUES(1001,4,'C1','C2',0)",
                "INSERT INTO cust_marksheet_column(column_id,templete_id) VALUES(41,1001)",
                "INSERT INTO cust_marksheet_column(column_id,templete_id) VALUES(137,1001)");
            string[] names = { "Asha", "Bhavin", "Chirag" };
            int[] marks = { 45, 38, 50 };
            for (int i = 0; i < 3; i++)
                TestDb.sql("INSERT INTO student_gr(student_id,sirname,student_name,father_name) VALUES(" + (10101 + i) + ",'Patel','" + names[i] + "','Ramesh')",
                    "INSERT INTO jatwari(student_id,std_id,class_id,ac_year,roll_no) VALUES(" + (10101 + i) + ",1001,1,'2024-25'," + (i + 1) + ")",
                    "INSERT INTO cust_evo_marks(test_id,student_id,marks) VALUES(50001," + (10101 + i) + "," + marks[i] + ")");
            made = true;
        }

        // a report of the result: tool 0 simple, 1 advanced, 2 Excel; its file copied from the template file given
        static int report(int project_id, int rpt_tool, string rpt_path, string copy_of)
        {
            template();
            if (copy_of != null) File.Copy(copy_of, Path.Combine(report_image, rpt_path), true);
            TestDb.sql("INSERT INTO cust_marksheet_mstr(project_id,project_name,templete_id,rpt_path,is_individual,rpt_tool) VALUES(" + project_id + ",'Report " + project_id + "',1001,'" + rpt_path + "',False," + rpt_tool + ")");
            return project_id;
        }

        // Screens > Custom Result; edit result 1001 up to its grid (tab 5); then, with a project id, the report list
        // and Generate on that report
        static frm_cust_c_mrksheet_new_templet open_result(frm_main main, int project_id = 0)
        {
            frm_cust_c_mrksheet_new_templet f = open<frm_cust_c_mrksheet_new_templet>(main, "Custom Result");
            ctl<RadioButton>(f, "rdo_edit_templete").Checked = true;
            call(f, "button2_Click");
            ctl<ListView>(f, "listView1").Items.Cast<ListViewItem>().Single(i => i.SubItems[0].Text == "1001").Selected = true;
            call(f, "button2_Click_2");
            call(f, "button3_Click");
            if (project_id == 0) return f;
            call(f, "button29_Click_1");
            DataGridView list = ctl<DataGridView>(f, "dtv_report_list");
            list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == project_id.ToString()).Cells[0];
            call(f, "toolStripMenuItem1_Click");
            return f;
        }

        [Fact]
        public void simple_marksheet_merges_a_page_a_student_and_saves_the_document()
        {
            string file = Path.Combine(report_image, "smpl_test1.rtf");
            File.WriteAllText(Path.Combine(report_image, "smpl_test1_src.rtf"), @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\pard Name: {\field{\*\fldinst MERGEFIELD 41}{\fldrslt «41»}} Roll: {\field{\*\fldinst MERGEFIELD 137}{\fldrslt «137»}} Maths: {\field{\*\fldinst MERGEFIELD C1}{\fldrslt «C1»}} Rank: {\field{\*\fldinst MERGEFIELD C2}{\fldrslt «C2»}}\par}");
            report(2001, 0, "smpl_test1.rtf", Path.Combine(report_image, "smpl_test1_src.rtf"));
            string merged = null, title = null;
            List<string> asked = new List<string>();
            using (frm_main main = new frm_main())
                Dialogs.Run(() => open_result(main, 2001), DialogResult.Yes, f =>
                {
                    if (!(f is frm_cust_c_mrksheet_designar)) { asked.Add(f.Text); return; }
                    DevExpress.XtraRichEdit.RichEditControl rich = ctl<DevExpress.XtraRichEdit.RichEditControl>(f, "richEditControl1");
                    RichTextBox rtb = rich.Controls.OfType<RichTextBox>().Single();
                    merged = rtb.Text;
                    title = f.Text;
                    rich.Options.MailMerge.ViewMergedData = false;
                    rtb.SelectionStart = rtb.Text.LastIndexOf(@"\par");
                    rtb.SelectedText = " Signature";
                });
            Assert.Equal("Report 2001", title);
            string[] pages = merged.Split(new[] { "Name: " }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "Asha Roll: 1 Maths: 45 Rank: 2", "Bhavin Roll: 2 Maths: 38 Rank: 3", "Chirag Roll: 3 Maths: 50 Rank: 1" }, pages.Select(p => p.Trim()).ToArray());
            Assert.Contains("Save", asked);
            string saved = File.ReadAllText(file);
            Assert.Contains(@"MERGEFIELD C2}{\fldrslt «C2»}} Signature\par}", saved);
            Assert.DoesNotContain("Asha", saved);

            // an individual report: the grid's first student, with the rank worked out among all the result's students
            TestDb.sql("UPDATE cust_marksheet_mstr SET is_individual=True WHERE(project_id=2001)");
            using (frm_main main = new frm_main())
                Dialogs.Run(() => open_result(main, 2001), DialogResult.No, f =>
                {
                    if (f is frm_cust_c_mrksheet_designar) merged = ctl<DevExpress.XtraRichEdit.RichEditControl>(f, "richEditControl1").Controls.OfType<RichTextBox>().Single().Text;
                });
            Assert.Equal("Name: Asha Roll: 1 Maths: 45 Rank: 2 Signature", merged.Trim());
        }

        [Fact]
        public void advanced_report_opens_the_layout_with_every_students_row()
        {
            File.WriteAllText(Path.Combine(report_image, "adv_test2_src.repx"), "<XtraReportsLayoutSerializer Name=\"lbl5\"><Bands><Item1 ControlType=\"DetailBand\" Name=\"Detail\"><Controls>"
                + "<Item1 ControlType=\"XRLabel\" Name=\"label1\" Text=\"\"><ExpressionBindings><Item1 PropertyName=\"Text\" Expression=\"[student_name]\" /></ExpressionBindings></Item1>"
                + "<Item2 ControlType=\"XRLabel\" Name=\"label2\" Text=\"Maths\"><ExpressionBindings><Item1 PropertyName=\"Text\" Expression=\"[C1]\" /></ExpressionBindings></Item2></Controls></Item1></Bands></XtraReportsLayoutSerializer>");
            report(2002, 1, "adv_test2.repx", Path.Combine(report_image, "adv_test2_src.repx"));
            string title = null, pages = null;
            List<string> rows = null;
            using (frm_main main = new frm_main())
                Dialogs.Run(() => open_result(main, 2002), DialogResult.Yes, f =>
                {
                    DevExpress.XtraReports.UserDesigner.XRDesignForm d = (DevExpress.XtraReports.UserDesigner.XRDesignForm)f;
                    title = d.Text;
                    pages = d.txt_pages.Text;
                    rows = d.grd_data.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["student_name"].Value + " " + r.Cells["roll_no"].Value + " " + r.Cells["C1"].Value).ToList();
                });
            Assert.Equal("Report Designer - adv_test2.repx", title);
            Assert.Equal(new[] { "Asha 1 45", "Bhavin 2 38", "Chirag 3 50" }, rows);
            string nl = Environment.NewLine;
            Assert.Equal("Asha" + nl + "Maths 45" + nl + "----" + nl + "Bhavin" + nl + "Maths 38" + nl + "----" + nl + "Chirag" + nl + "Maths 50" + nl, pages);
        }

        static string book = Microsoft.Office.Interop.Excel.Workbook.shown_path(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Book1.xls"));

        static string cell(ISheet sheet, string address)
        {
            NPOI.SS.Util.CellReference r = new NPOI.SS.Util.CellReference(address);
            ICell c = sheet.GetRow(r.Row)?.GetCell(r.Col);
            return c == null ? null : c.CellType == CellType.Numeric ? c.NumericCellValue.ToString() : c.StringCellValue;
        }

        static ISheet sheet()
        {
            using (FileStream f = File.OpenRead(book)) return new HSSFWorkbook(f).GetSheetAt(0);
        }

        [Fact]
        public void excel_design_keeps_the_columns_and_writes_each_students_row()
        {
            report(2003, 2, "", null);
            File.Delete(book);
            List<string> asked = new List<string>();
            using (frm_main main = new frm_main())
                Dialogs.Run(() => open_result(main, 2003), DialogResult.Yes, f =>
                {
                    if (!(f is frm_cust_c_mrksheet_excel_design)) { asked.Add(f.Text); return; }
                    DataTable map = (DataTable)ctl<DataGridView>(f, "grd_excel_colum").DataSource;
                    map.Rows.Add("41", "a", 2);
                    map.Rows.Add("C1", "C", 2);
                    call(f, "btn_save_Click");
                    call(f, "btn_excel_Click");
                });
            Assert.Single(asked);
            Assert.Equal(2, new connection().select("SELECT * FROM cust_marksheet_excel_colum WHERE(project_id=2003)").Rows.Count);
            ISheet s = sheet();
            Assert.Equal(new[] { "student_name", "Asha", "Bhavin", "Chirag" }, new[] { "A2", "A3", "A4", "A5" }.Select(a => cell(s, a)));
            Assert.Equal(new[] { "C1", "45", "38", "50" }, new[] { "C2", "C3", "C4", "C5" }.Select(a => cell(s, a)));
        }

        [Fact]
        public void column_info_is_exported_to_excel_and_the_structure_printed()
        {
            File.Delete(book);
            List<string> lines = null;
            using (frm_main main = new frm_main())
            {
                template();
                Dialogs.Run(() =>
                {
                    frm_cust_c_mrksheet_new_templet f = open_result(main);
                    DataGridView info = ctl<DataGridView>(f, "grd_column_info");
                    Assert.Equal(2, info.Rows.Count);
                    info.Rows[0].Cells[1].Value = "Maths marks";
                    info.Rows[1].Cells[1].Value = "Rank in class";
                    info.Rows[1].Cells[2].Value = "out of the class";
                    call(f, "button34_Click_1");
                    call(f, "button20_Click");
                }, DialogResult.Yes, f => lines = ctl<Telerik.ReportViewer.WinForms.ReportViewer>(f, "reportViewer1").output.Items.Cast<string>().ToList());
            }
            ISheet s = sheet();
            Assert.Equal(new[] { "C1", "Maths marks", "C2", "Rank in class", "out of the class" }, new[] { "A1", "B1", "A2", "B2", "C2" }.Select(a => cell(s, a)));
            Assert.Equal("Unit test", lines[0]);
            Assert.Contains("C1 | Test 50001 Maths | Maths marks | ", lines);
            Assert.Contains("C2 | Rank C1  | Rank in class | out of the class", lines);
        }

        [Fact]
        public void merge_fields_1_to_169_show_their_display_names_and_the_ids_are_blanked()
        {
            template();
            string[] names = { "1", "41", "137", "169", "170", "0", "C1", "class_id", "student_id" };
            DevExpress.XtraRichEdit.CustomizeMergeFieldsEventArgs e = new DevExpress.XtraRichEdit.CustomizeMergeFieldsEventArgs { MergeFieldsNames = names.Select(n => new DevExpress.XtraRichEdit.MergeFieldName(n, n)).ToArray() };
            using (frm_cust_c_mrksheet_designar f = new frm_cust_c_mrksheet_designar())
                call(f, "richEditControl1_CustomizeMergeFields", null, e);
            string[] display = custome_report_class_mail_merge.display_name;
            Assert.Equal(new[] { display[0], "student_name", "roll_no", display[168], "170", "0", "C1", "    ", "    " }, e.MergeFieldsNames.Select(m => m.DisplayName));
        }

        [Fact]
        public void a_new_template_chosen_is_copied_recorded_and_loaded()
        {
            string chosen = Path.Combine(Path.GetTempPath(), "new_marksheet.rtf");
            File.WriteAllText(chosen, @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\pard Student: {\field{\*\fldinst MERGEFIELD 41}{\fldrslt «41»}}\par}");
            report(2004, 0, "smpl_test4.rtf", Path.Combine(globel_variable.start_up_path, "tmp.rtf"));
            string merged = null;
            OpenFileDialog dialog = null;
            using (frm_main main = new frm_main())
                Dialogs.Run(() => open_result(main, 2004), DialogResult.OK, f =>
                {
                    if (!(f is frm_cust_c_mrksheet_designar))
                    {
                        // the file dialog: the file name typed and Open pressed
                        ctl<ComboBox>(dialog, "fileNameComboBox").Text = chosen;
                        ctl<Button>(dialog, "openSaveButton").PerformClick();
                        return;
                    }
                    dialog = ctl<OpenFileDialog>(f, "openFileDialog1");
                    ctl<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItem1").PerformClick();
                    merged = ctl<DevExpress.XtraRichEdit.RichEditControl>(f, "richEditControl1").Controls.OfType<RichTextBox>().Single().Text;
                });
            string rpt_path = new connection().select("SELECT rpt_path FROM cust_marksheet_mstr WHERE(project_id=2004)").Rows[0][0].ToString();
            Assert.Matches(@"^\d+_cust_mrksheet\.rtf$", rpt_path);
            Assert.Equal(File.ReadAllText(chosen), File.ReadAllText(Path.Combine(report_image, rpt_path)));
            Assert.Equal("Student: Asha\n\nStudent: Bhavin\n\nStudent: Chirag", merged.Trim());
        }
    }
}
