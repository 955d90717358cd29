namespace Talnero.report
{
    using Telerik.Reporting;

    partial class mulyankan_1_std3_sem1
    {
        private PageHeaderSection pageHeader;
        private DetailSection detail;
        private TextBox txt_school_name;
        private TextBox txt_header;
        private Table table1;

        private void InitializeComponent()
        {
            txt_school_name = new TextBox { Name = "txt_school_name" };
            txt_header = new TextBox { Name = "txt_header" };
            table1 = result_sheet.table("table1", result_sheet.marks("result_regu_oupcharik_muliyankan", "marks"), result_sheet.marks_headings, result_sheet.marks_values);
            pageHeader = new PageHeaderSection { Name = "pageHeader" };
            pageHeader.Items.AddRange(new ReportItemBase[] { txt_school_name, txt_header });
            detail = new DetailSection { Name = "detail" };
            detail.Items.AddRange(new ReportItemBase[] { table1 });
            Items.AddRange(new ReportItemBase[] { pageHeader, detail });
        }
    }
}
