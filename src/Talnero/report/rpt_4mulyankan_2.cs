/*
 * Builds a Telerik report that shows the school name and limits table1 to one student, class and
 * academic year, all taken from globel_variable.
 */
namespace Talnero.report
{
    /// <summary>
    /// Summary description for rpt_4mulyankan_2.
    /// </summary>
    public partial class rpt_4mulyankan_2 : Telerik.Reporting.Report
    {
        public rpt_4mulyankan_2()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            // Globals are read only here in the constructor, so they must be set before the report
            // is created.
            txt_school.Value = globel_variable.school_name;
            // Each filter value becomes a "=" expression: ac_year is quoted as a text literal,
            // while std_id and cls_id are inserted bare.
            table1.Filters.AddRange(
                new Telerik.Reporting.Data.Filter("=Fields.std_id"
                , Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.std_id)
                , new Telerik.Reporting.Data.Filter("=Fields.cls_id"
                , Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.cls_id)
                , new Telerik.Reporting.Data.Filter("=Fields.ac_year"
                , Telerik.Reporting.Data.FilterOperator.Equal, "='" + globel_variable.ac_year + "'"));
        }
    }
}
