namespace Talnero.report
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    /// <summary>
    /// Summary description for rpt_bonafide_certi_custome.
    /// </summary>
    public class rpt_bonafide_certi_custome : Telerik.Reporting.Report
    {
        private PageHeaderSection pageHeader;
        private DetailSection detail;
        private PageFooterSection pageFooter;

        public rpt_bonafide_certi_custome()
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support.
        /// Do not use the code editor to modify the contents.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new Telerik.Reporting.PageHeaderSection();
            this.detail = new Telerik.Reporting.DetailSection();
            this.pageFooter = new Telerik.Reporting.PageFooterSection();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // ---- 
            // pageHeader
            // ---- 
            pageHeader.Height = new Unit(0.30000004172325134, UnitType.Inch);
            pageHeader.Name = "pageHeader";
            // ---- 
            // detail
            // ---- 
            detail.Height = new Unit(2.0, UnitType.Inch);
            detail.Name = "detail";
            // ---- 
            // pageFooter
            // ---- 
            pageFooter.Height = new Unit(0.4000002443790436, UnitType.Inch);
            pageFooter.Name = "pageFooter";
            // ---- 
            // rpt_bonafide_certi_custome
            // ---- 
            Items.AddRange(new ReportItemBase[] {
            this.pageHeader,
            this.detail,
            this.pageFooter});
            PageSettings.Landscape = false;
            PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(1.0, Telerik.Reporting.Drawing.UnitType.Inch);
            PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(1.0, Telerik.Reporting.Drawing.UnitType.Inch);
            PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(1.0, Telerik.Reporting.Drawing.UnitType.Inch);
            PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(1.0, Telerik.Reporting.Drawing.UnitType.Inch);
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            Style.BackgroundColor = System.Drawing.Color.White;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
