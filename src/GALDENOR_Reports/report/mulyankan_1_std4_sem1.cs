/*
 * Sets up a Telerik report whose constructor fills in the school name and a Gujarati heading, then
 * limits table1 to the current standard, class and academic year held in globel_variable.
 */
namespace Talnero.report
{
    using System;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    
    /// <summary>
    /// Summary description for mulyankan_1_std4_sem1.
    /// </summary>
    public partial class mulyankan_1_std4_sem1 : Telerik.Reporting.Report
    {
        public mulyankan_1_std4_sem1()
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();

            // The text boxes and table1 are used only after InitializeComponent, which sets up the
            // report items.
            talnero_info sci = new talnero_info();
            txt_school_name.Value = globel_variable.school_name;
            // The heading shows the standard name looked up from std_id, not the raw id.
            txt_header.Value = "પરિણામ પત્રક (પરિશિષ્ટ-ક) : ધોરણ - " + sci.get_std_from_std_id(globel_variable.std_id.ToString());
            // The ids are compared as numeric expressions, but ac_year is trimmed and quoted so it
            // matches as a string literal.
            table1.Filters.AddRange(new Telerik.Reporting.Data.Filter[]{
                    new Telerik.Reporting.Data.Filter("=Fields.std_id",Telerik.Reporting.Data.FilterOperator.Equal,"=" + globel_variable.std_id.ToString()),
                    new Telerik.Reporting.Data.Filter("=Fields.cls_id",Telerik.Reporting.Data.FilterOperator.Equal,"=" + globel_variable.cls_id.ToString()),
                    new Telerik.Reporting.Data.Filter("=Fields.ac_year",Telerik.Reporting.Data.FilterOperator.Equal,"='" + globel_variable.ac_year.Trim() + "'")});
        }
    }
}
