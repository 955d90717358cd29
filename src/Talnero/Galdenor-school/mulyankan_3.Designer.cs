namespace Talnero
{
    using Telerik.Reporting;

    partial class mulyankan_3
    {
        private DetailSection detail;
        private Table table1;

        private void InitializeComponent()
        {
            table1 = new Table { Name = "table1" };
            detail = new DetailSection { Name = "detail" };
            detail.Items.AddRange(new ReportItemBase[] { table1 });
            Items.AddRange(new ReportItemBase[] { detail });
        }
    }
}
