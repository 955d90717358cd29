using System.Data;
using System.Linq;
using Telerik.Reporting;
using Telerik.Reporting.Data;
using Telerik.ReportViewer.WinForms;
using Xunit;

namespace Talnero.Tests
{
    // a report of the shape the report classes have: a table over a DataTable, its filters, its own static functions
    public class rule_report : Report
    {
        public Table table1 = new Table { Name = "table1" };

        public rule_report(DataTable dt, params string[] cells)
        {
            for (int i = 0; i < cells.Length; i++) table1.Body.SetCellContent(0, i, new TextBox { Value = cells[i] });
            table1.DataSource = dt;
            DetailSection detail = new DetailSection();
            detail.Items.AddRange(new ReportItemBase[] { table1 });
            Items.AddRange(new ReportItemBase[] { detail });
            ReportParameters.Add(new ReportParameter { Name = "Fa", Value = 3 });
        }

        public static string mark(int n) { return "m" + n; }

        public static string mark(int n, int of) { return n + "/" + of; }
    }

    public class ReportExpressionTests
    {
        static string[] Run(Report r)
        {
            ReportViewer v = new ReportViewer { Report = r };
            v.RefreshReport();
            return v.output.Items.Cast<string>().ToArray();
        }

        static DataTable Students()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("student_name");
            dt.Columns.Add("marks", typeof(int));
            dt.Columns.Add("cls_id", typeof(long));
            dt.Rows.Add("Ravi", 2, 1L);
            dt.Rows.Add("Mina", 5, 2L);
            dt.Rows.Add("Asha", 7, 1L);
            return dt;
        }

        [Fact]
        public void Fields_by_name_whatever_the_case_functions_by_name_and_argument_count_and_iif()
        {
            string[] lines = Run(new rule_report(Students(), "=RowNumber(\"table1\")", "=Fields.Student_NAME", "=mark(Fields.marks)", "=mark(Fields.marks, 10)",
                "=iif(Fields.marks=5, 'five', Fields.marks + ' marks')", "=Talnero.Tests.rule_report.mark(Fields.marks + 1)"));
            Assert.Equal(new[] { "1 | Ravi | m2 | 2/10 | 2 marks | m3", "2 | Mina | m5 | 5/10 | five | m6", "3 | Asha | m7 | 7/10 | 7 marks | m8" }, lines);
        }

        [Fact]
        public void Filters_keep_the_rows_whose_fields_equal_their_values_parameters_included()
        {
            rule_report r = new rule_report(Students(), "=Fields.student_name", "=Parameters.Fa.Value");
            r.table1.Filters.AddRange(new Filter("=Fields.cls_id", FilterOperator.Equal, "=" + 1), new Filter("=Fields.marks", FilterOperator.Equal, "=Parameters.Fa.Value + 4"));
            Assert.Equal(new[] { "Asha | 3" }, Run(r));
        }

        [Fact]
        public void A_field_or_function_the_report_lacks_shows_its_error_in_the_item_and_the_rest_goes_on()
        {
            string[] lines = Run(new rule_report(Students(), "=Fields.surname", "=mark(1, 2, 3)", "=Fields.marks"));
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("#ERROR", lines[0].Split('|')[0]);
            Assert.StartsWith(" #ERROR", lines[0].Split('|')[1]);
            Assert.EndsWith("| 2", lines[0]);
        }
    }
}
