namespace Talnero.report
{
    using Telerik.Reporting;

    partial class rpt_4mulyankan_2
    {
        private PageHeaderSection pageHeader;
        private DetailSection detail;
        private TextBox txt_school;
        private Table table1;

        private void InitializeComponent()
        {
            txt_school = new TextBox { Name = "txt_school" };
            table1 = result_sheet.table("table1", result_sheet.marks("result_regu_unoupcharik_total", "total"), result_sheet.marks_headings, result_sheet.marks_values);
            pageHeader = new PageHeaderSection { Name = "pageHeader" };
            pageHeader.Items.AddRange(new ReportItemBase[] { txt_school });
            detail = new DetailSection { Name = "detail" };
            detail.Items.AddRange(new ReportItemBase[] { table1 });
            Items.AddRange(new ReportItemBase[] { pageHeader, detail });
        }
    }
}
