/*
 * Builds a Telerik report whose table shows only the rows for the student, class and academic year
 * held in globel_variable at the time the report is constructed.
 */
using System.Collections.Generic;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
namespace Talnero
{
    public partial class mulyankan_3 : Telerik.Reporting.Report
    {
        /// <summary>
        /// InitializeComponent must run before the filters are added, because it creates table1.
        /// </summary>
        public mulyankan_3()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // The filter values are built as expression text, so an std_id of 5 becomes "=5",
            // while ac_year is wrapped in single quotes to compare as a string.
            table1.Filters.AddRange(new Telerik.Reporting.Data.Filter[]{ new Telerik.Reporting.Data.Filter("=Fields.std_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + Talnero.globel_variable.std_id), new Telerik.Reporting.Data.Filter("=Fields.cls_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + Talnero.globel_variable.cls_id), new Telerik.Reporting.Data.Filter("=Fields.ac_year", Telerik.Reporting.Data.FilterOperator.Equal, "='" + Talnero.globel_variable.ac_year + "'") });
        }
    }
}
