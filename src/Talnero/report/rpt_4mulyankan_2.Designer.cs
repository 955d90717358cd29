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
            table1 = new Table { Name = "table1" };
            pageHeader = new PageHeaderSection { Name = "pageHeader" };
            pageHeader.Items.AddRange(new ReportItemBase[] { txt_school });
            detail = new DetailSection { Name = "detail" };
            detail.Items.AddRange(new ReportItemBase[] { table1 });
            Items.AddRange(new ReportItemBase[] { pageHeader, detail });
        }
    }
}
