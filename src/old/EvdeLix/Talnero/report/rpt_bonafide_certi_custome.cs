/*
 * Defines a Telerik report that prints one bonafide certificate page per student row. The SQL
 * source joins enrollment, student, standard and class tables. The constructor narrows the rows to
 * the standard, class and academic year held in globel_variable. The detail section breaks the
 * page after each row.
 */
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
        private Telerik.Reporting.TextBox txt_title;
        private Telerik.Reporting.TextBox txt_name;
        private Telerik.Reporting.TextBox txt_detail;
        /// <summary>
        /// The query aliases class_id as cls_id, which is the field name the constructor's class
        /// filter matches on.
        /// </summary>
        private SqlDataSource bonafide_data;

        public rpt_bonafide_certi_custome()
        {
            //
            // Required for telerik Reporting designer support
            //
            this.InitializeComponent();
            // The filter values are read once, when the report is built. For example, std_id 5
            // becomes the expression "=5", while ac_year is quoted as a string literal.
            this.Filters.AddRange(new Telerik.Reporting.Data.Filter("=Fields.std_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.std_id), new Telerik.Reporting.Data.Filter("=Fields.cls_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.cls_id), new Telerik.Reporting.Data.Filter("=Fields.ac_year", Telerik.Reporting.Data.FilterOperator.Equal, "='" + globel_variable.ac_year + "'"));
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
            this.txt_title = new Telerik.Reporting.TextBox { Name = "txt_title", Value = "Bonafide Certificate" };
            this.txt_name = new Telerik.Reporting.TextBox { Name = "txt_name", Location = new PointU(Unit.Inch(0), Unit.Inch(0.3)), Value = "=\"This is to certify that \" + Fields.student_name + \" (G.R. No. \" + Fields.stud_gr + \")\"" };
            this.txt_detail = new Telerik.Reporting.TextBox { Name = "txt_detail", Location = new PointU(Unit.Inch(0), Unit.Inch(0.6)), Value = "=\"is a bonafide student of this school, studying in Std. \" + Fields.std + \" \" + Fields.class + \" in the year \" + Fields.ac_year + \".\"" };
            this.bonafide_data = new SqlDataSource { ConnectionString = "attedance_sheet1", Name = "bonafide_data", SelectCommand = "SELECT student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name, student_gr.stud_gr, standard.std, class.class, jatwari.std_id, jatwari.class_id AS cls_id, jatwari.ac_year FROM ((jatwari INNER JOIN student_gr ON jatwari.student_id = student_gr.student_id) INNER JOIN standard ON jatwari.std_id = standard.std_id) INNER JOIN class ON jatwari.class_id = class.class_id ORDER BY jatwari.roll_no, student_gr.sirname, student_gr.student_name" };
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
            detail.PageBreak = PageBreak.After;
            detail.Items.AddRange(new ReportItemBase[] { this.txt_title, this.txt_name, this.txt_detail });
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
            DataSource = this.bonafide_data;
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
