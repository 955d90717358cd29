/*
 * Lists the columns of one custom marksheet template, chosen by globel_variable.templete_id, as a
 * Telerik report with one detail line per column. The constructor builds a header and a single
 * detail text box. It then reads the template name into the templet_name parameter and adds a
 * formula field to each cust_marksheet_column_info row, filled from the template's tests and
 * formulas, before binding that table as the data source. The template id must therefore be set
 * before construction.
 */
using System.Data;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Talnero.report
{
    /// <summary>
    /// the structure of a custom result (globel_variable.templete_id): each column with the test or formula that fills
    /// it and the info and memo written for it (cust_marksheet_column_info)
    /// </summary>
    public class rpt_cust_c_marksheet_templete : Telerik.Reporting.Report
    {
        /// <summary>
        /// Indexed by the numeric formula code of a cust_marksheet_formula row, so codes run 0 to
        /// 10; code 4 gives "Rank", and a code outside that range throws IndexOutOfRangeException
        /// while the report is built.
        /// </summary>
        static readonly string[] formula_name = { "Expression", "Average", "Maximum", "Minimum", "Rank", "Grade", "Percentile", "Present days", "Indicator", "Rank plus", "Grading plus" };

        public rpt_cust_c_marksheet_templete()
        {
            PageHeaderSection header = new PageHeaderSection { Height = Unit.Inch(0.6) };
            header.Items.Add(new TextBox { Name = "txt_name", Value = "=Parameters.templet_name.Value", Location = new PointU(Unit.Inch(0), Unit.Inch(0)), Size = new SizeU(Unit.Inch(7), Unit.Inch(0.3)) });
            header.Items.Add(new TextBox { Name = "txt_heading", Value = "Column | Test / Formula | Info | Memo", Location = new PointU(Unit.Inch(0), Unit.Inch(0.3)), Size = new SizeU(Unit.Inch(7), Unit.Inch(0.3)) });
            DetailSection detail = new DetailSection { Height = Unit.Inch(0.3) };
            detail.Items.Add(new TextBox { Name = "txt_column", Value = "=Fields.column_name + \" | \" + Fields.formula + \" | \" + Fields.column_info + \" | \" + Fields.memo", Location = new PointU(Unit.Inch(0), Unit.Inch(0)), Size = new SizeU(Unit.Inch(7), Unit.Inch(0.3)) });
            Items.Add(header);
            Items.Add(detail);
            connection con = new connection();
            int templete_id = globel_variable.templete_id;
            DataTable dt = con.select("SELECT templet_name FROM cust_marksheet_templete WHERE(templet_id =" + templete_id + ")");
            // With no template row the parameter becomes an empty string, so the header shows no
            // name.
            ReportParameters.Add(new ReportParameter { Name = "templet_name", Value = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "" });
            DataTable columns = con.select("SELECT column_name, column_info, [memo] FROM cust_marksheet_column_info WHERE(templete_id =" + templete_id + ")");
            // Added unset on every row; a column that no test or formula targets keeps it unset.
            columns.Columns.Add("formula");
            DataTable formulas = con.select("SELECT * FROM cust_marksheet_formula WHERE(templete_id =" + templete_id + ")");
            DataTable tests = con.select("SELECT cust_marksheet_testdetail.test_detail, subject_mstr.sub_name FROM (cust_marksheet_testdetail LEFT JOIN subject_mstr ON cust_marksheet_testdetail.sub_id = subject_mstr.sub_id) WHERE(cust_marksheet_testdetail.templete_id =" + templete_id + ")");
            foreach (DataRow c in columns.Rows)
            {
                // A test targets a column when test_detail ends in "/" plus its name; the text
                // before the first slash is the test label, so "3/C1" with subject Maths gives
                // "Test 3 Maths" on column C1.
                foreach (DataRow t in tests.Rows)
                    if (t["test_detail"].ToString().EndsWith("/" + c["column_name"])) c["formula"] = "Test " + t["test_detail"].ToString().Split('/')[0] + " " + t["sub_name"];
                // Runs after the tests, so a formula whose output is this column replaces any test
                // text; with several matches the last one wins.
                foreach (DataRow f in formulas.Select("output_column='" + c["column_name"] + "'"))
                    c["formula"] = formula_name[System.Convert.ToInt32(f["formula"])] + " " + f["input_column"] + " " + f["formula_test"];
            }
            DataSource = columns;
        }
    }
}
