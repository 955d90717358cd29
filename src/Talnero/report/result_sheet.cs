namespace Talnero.report
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    /// <summary>
    /// the plain table of the result reports whose layout part the first commit lacks: a heading a column, a row a data row
    /// </summary>
    static class result_sheet
    {
        public static Table table(string name, string select, string[] headings, string[] values)
        {
            Table t = new Table { Name = name, DataSource = new SqlDataSource { ConnectionString = "attedance_sheet1", Name = name + "_data", SelectCommand = select } };
            t.Body.Rows.Add(new TableBodyRow(Unit.Inch(0.25)));
            for (int i = 0; i < values.Length; i++)
            {
                t.ColumnGroups.Add(new TableGroup { ReportItem = new TextBox { Value = headings[i] } });
                t.Body.Columns.Add(new TableBodyColumn(Unit.Inch(i == 1 ? 3 : 1)));
                t.Body.SetCellContent(0, i, new TextBox { Value = values[i] });
            }
            return t;
        }

        /// <summary>
        /// a class's students (std_id, cls_id, ac_year) with the sum of a result table's marks column a subject
        /// </summary>
        public static string marks(string result_table, string column)
        {
            return "SELECT jatwari.roll_no, student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name, subject_mstr.sub_name, SUM(r." + column + ") AS marks, jatwari.std_id, jatwari.class_id AS cls_id, jatwari.ac_year FROM ((jatwari INNER JOIN student_gr ON jatwari.student_id = student_gr.student_id) INNER JOIN " + result_table + " AS r ON (jatwari.student_id = r.student_id) AND (jatwari.std_id = r.std_id)) INNER JOIN subject_mstr ON r.sub_id = subject_mstr.sub_id GROUP BY jatwari.roll_no, student_gr.sirname, student_gr.student_name, student_gr.father_name, subject_mstr.sub_id, subject_mstr.sub_name, jatwari.std_id, jatwari.class_id, jatwari.ac_year ORDER BY jatwari.roll_no, subject_mstr.sub_id";
        }

        public static readonly string[] marks_headings = { "ક્રમ", "વિદ્યાર્થીનું નામ", "વિષય", "ગુણ" };
        public static readonly string[] marks_values = { "=Fields.roll_no", "=Fields.student_name", "=Fields.sub_name", "=Fields.marks" };
    }
}
