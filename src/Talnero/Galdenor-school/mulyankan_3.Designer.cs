namespace Talnero
{
    using Telerik.Reporting;

    partial class mulyankan_3
    {
        private DetailSection detail;
        private Table table1;

        private void InitializeComponent()
        {
            table1 = report.result_sheet.table("table1", report.result_sheet.marks("result_regu_sw_detail", "total_marks"), report.result_sheet.marks_headings, report.result_sheet.marks_values);
            detail = new DetailSection { Name = "detail" };
            detail.Items.AddRange(new ReportItemBase[] { table1 });
            Items.AddRange(new ReportItemBase[] { detail });
        }
    }
}
