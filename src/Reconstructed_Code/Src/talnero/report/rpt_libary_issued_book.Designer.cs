namespace Talnero.report
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    /// <summary>
    /// Summary description for rpt_libary_issued_book.
    /// </summary>
    public class rpt_libary_issued_book : Telerik.Reporting.Report
    {
        private Telerik.Reporting.PageHeaderSection pageHeader;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.SqlDataSource libary_issued_books;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox txt_mandal;
        private Telerik.Reporting.TextBox txt_school;

        public rpt_libary_issued_book()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
            txt_mandal.Value = globel_variable.mandal_name;
            txt_school.Value = globel_variable.school_name;
        }

        private void InitializeComponent()
        {
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rpt_libary_issued_book));
            textBox1 = new Telerik.Reporting.TextBox();
            textBox2 = new Telerik.Reporting.TextBox();
            textBox3 = new Telerik.Reporting.TextBox();
            textBox7 = new Telerik.Reporting.TextBox();
            textBox9 = new Telerik.Reporting.TextBox();
            pageHeader = new Telerik.Reporting.PageHeaderSection();
            textBox11 = new Telerik.Reporting.TextBox();
            detail = new Telerik.Reporting.DetailSection();
            table1 = new Telerik.Reporting.Table();
            textBox12 = new Telerik.Reporting.TextBox();
            textBox4 = new Telerik.Reporting.TextBox();
            textBox5 = new Telerik.Reporting.TextBox();
            textBox6 = new Telerik.Reporting.TextBox();
            textBox8 = new Telerik.Reporting.TextBox();
            libary_issued_books = new Telerik.Reporting.SqlDataSource();
            pageFooter = new Telerik.Reporting.PageFooterSection();
            textBox16 = new Telerik.Reporting.TextBox();
            txt_mandal = new Telerik.Reporting.TextBox();
            txt_school = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // textBox1
            //
            textBox1.Name = "textBox1";
            textBox1.Size = new SizeU(new Unit(2.4933974742889404D, UnitType.Inch), new Unit(0.44791656732559204D, UnitType.Inch));
            textBox1.Style.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            textBox1.Style.BorderStyle.Default = BorderType.Solid;
            textBox1.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox1.Style.Font.Bold = true;
            textBox1.Style.Font.Name = "Times New Roman";
            textBox1.Style.Font.Size = new Unit(12D, UnitType.Point);
            textBox1.Style.LineWidth = new Unit(0.5D, UnitType.Point);
            textBox1.Style.TextAlign = HorizontalAlign.Center;
            textBox1.Style.VerticalAlign = VerticalAlign.Middle;
            textBox1.Value = "Student Name";
            //
            // textBox2
            //
            textBox2.Name = "textBox2";
            textBox2.Size = new SizeU(new Unit(0.6496485471725464D, UnitType.Inch), new Unit(0.44791656732559204D, UnitType.Inch));
            textBox2.Style.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            textBox2.Style.BorderStyle.Default = BorderType.Solid;
            textBox2.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox2.Style.Font.Bold = true;
            textBox2.Style.Font.Name = "Times New Roman";
            textBox2.Style.Font.Size = new Unit(12D, UnitType.Point);
            textBox2.Style.LineWidth = new Unit(0.5D, UnitType.Point);
            textBox2.Style.TextAlign = HorizontalAlign.Center;
            textBox2.Style.VerticalAlign = VerticalAlign.Middle;
            textBox2.Value = "Code";
            //
            // textBox3
            //
            textBox3.Name = "textBox3";
            textBox3.Size = new SizeU(new Unit(2.1079814434051514D, UnitType.Inch), new Unit(0.44791656732559204D, UnitType.Inch));
            textBox3.Style.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            textBox3.Style.BorderStyle.Default = BorderType.Solid;
            textBox3.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox3.Style.Font.Bold = true;
            textBox3.Style.Font.Name = "Times New Roman";
            textBox3.Style.Font.Size = new Unit(12D, UnitType.Point);
            textBox3.Style.LineWidth = new Unit(0.5D, UnitType.Point);
            textBox3.Style.TextAlign = HorizontalAlign.Center;
            textBox3.Style.VerticalAlign = VerticalAlign.Middle;
            textBox3.Value = "Title";
            //
            // textBox7
            //
            textBox7.Name = "textBox7";
            textBox7.Size = new SizeU(new Unit(1.0790671110153198D, UnitType.Inch), new Unit(0.44791656732559204D, UnitType.Inch));
            textBox7.Style.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            textBox7.Style.BorderStyle.Default = BorderType.Solid;
            textBox7.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox7.Style.Font.Bold = true;
            textBox7.Style.Font.Name = "Times New Roman";
            textBox7.Style.Font.Size = new Unit(12D, UnitType.Point);
            textBox7.Style.LineWidth = new Unit(0.5D, UnitType.Point);
            textBox7.Style.TextAlign = HorizontalAlign.Center;
            textBox7.Style.VerticalAlign = VerticalAlign.Middle;
            textBox7.StyleName = "";
            textBox7.Value = "Issue Date";
            //
            // textBox9
            //
            textBox9.Name = "textBox9";
            textBox9.Size = new SizeU(new Unit(1.1415683031082153D, UnitType.Inch), new Unit(0.44791656732559204D, UnitType.Inch));
            textBox9.Style.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            textBox9.Style.BorderStyle.Default = BorderType.Solid;
            textBox9.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox9.Style.Font.Bold = true;
            textBox9.Style.Font.Name = "Times New Roman";
            textBox9.Style.Font.Size = new Unit(12D, UnitType.Point);
            textBox9.Style.LineWidth = new Unit(0.5D, UnitType.Point);
            textBox9.Style.TextAlign = HorizontalAlign.Center;
            textBox9.Style.VerticalAlign = VerticalAlign.Middle;
            textBox9.StyleName = "";
            textBox9.Value = "Last Date Of Return";
            //
            // pageHeader
            //
            pageHeader.Height = new Unit(1.0000001192092896D, UnitType.Inch);
            pageHeader.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            textBox11,
            txt_mandal,
            txt_school});
            pageHeader.Name = "pageHeader";
            //
            // textBox11
            //
            textBox11.Location = new PointU(new Unit(0.0010012307902798057D, UnitType.Mm), new Unit(17.780000686645508D, UnitType.Mm));
            textBox11.Name = "textBox11";
            textBox11.Size = new SizeU(new Unit(189.78012084960938D, UnitType.Mm), new Unit(5.080000877380371D, UnitType.Mm));
            textBox11.Style.Font.Bold = true;
            textBox11.Style.Font.Size = new Unit(11D, UnitType.Point);
            textBox11.Style.TextAlign = HorizontalAlign.Center;
            textBox11.Style.VerticalAlign = VerticalAlign.Middle;
            textBox11.Value = "Book Issued ";
            //
            // detail
            //
            detail.Height = new Unit(0.8279165625572205D, UnitType.Inch);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            table1});
            detail.Name = "detail";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Unit(2.4933948516845703D, UnitType.Inch)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Unit(0.6496479511260986D, UnitType.Inch)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Unit(2.107980966567993D, UnitType.Inch)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Unit(1.0790655612945557D, UnitType.Inch)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(new Unit(1.1415681838989258D, UnitType.Inch)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(new Unit(0.2800000309944153D, UnitType.Inch)));
            table1.Body.SetCellContent(0, 0, textBox12);
            table1.Body.SetCellContent(0, 1, textBox4);
            table1.Body.SetCellContent(0, 2, textBox5);
            table1.Body.SetCellContent(0, 3, textBox6);
            table1.Body.SetCellContent(0, 4, textBox8);
            tableGroup1.ReportItem = textBox1;
            tableGroup2.ReportItem = textBox2;
            tableGroup3.ReportItem = textBox3;
            tableGroup4.Name = "Group1";
            tableGroup4.ReportItem = textBox7;
            tableGroup5.Name = "Group2";
            tableGroup5.ReportItem = textBox9;
            table1.ColumnGroups.Add(tableGroup1);
            table1.ColumnGroups.Add(tableGroup2);
            table1.ColumnGroups.Add(tableGroup3);
            table1.ColumnGroups.Add(tableGroup4);
            table1.ColumnGroups.Add(tableGroup5);
            table1.DataSource = libary_issued_books;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            textBox12,
            textBox4,
            textBox5,
            textBox6,
            textBox8,
            textBox1,
            textBox2,
            textBox3,
            textBox7,
            textBox9});
            table1.Location = new PointU(new Unit(0.0009992122650146484D, UnitType.Mm), new Unit(-2.018610530285514E-06D, UnitType.Mm));
            table1.Name = "table1";
            tableGroup6.Grouping.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup6.Name = "DetailGroup";
            table1.RowGroups.Add(tableGroup6);
            table1.Size = new SizeU(new Unit(7.471657752990723D, UnitType.Inch), new Unit(0.7279165983200073D, UnitType.Inch));
            //
            // textBox12
            //
            textBox12.Location = new PointU(new Unit(2.5390002727508545D, UnitType.Mm), new Unit(12.699002265930176D, UnitType.Mm));
            textBox12.Name = "textBox12";
            textBox12.Size = new SizeU(new Unit(2.4933948516845703D, UnitType.Inch), new Unit(0.2800000011920929D, UnitType.Inch));
            textBox12.Style.BorderStyle.Default = BorderType.Solid;
            textBox12.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox12.Style.Font.Name = "Shruti";
            textBox12.Style.VerticalAlign = VerticalAlign.Bottom;
            textBox12.StyleName = "";
            textBox12.Value = "=Fields.student_name";
            //
            // textBox4
            //
            textBox4.Location = new PointU(new Unit(66.03900146484375D, UnitType.Mm), new Unit(12.699002265930176D, UnitType.Mm));
            textBox4.Name = "textBox4";
            textBox4.Size = new SizeU(new Unit(0.6496479511260986D, UnitType.Inch), new Unit(0.2800000011920929D, UnitType.Inch));
            textBox4.Style.BorderStyle.Default = BorderType.Solid;
            textBox4.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox4.Style.Font.Name = "Times New Roman";
            textBox4.Style.Font.Size = new Unit(12D, UnitType.Point);
            textBox4.Style.TextAlign = HorizontalAlign.Center;
            textBox4.Style.VerticalAlign = VerticalAlign.Middle;
            textBox4.StyleName = "";
            textBox4.Value = "=Fields.book_code";
            //
            // textBox5
            //
            textBox5.Location = new PointU(new Unit(81.27899932861328D, UnitType.Mm), new Unit(12.699002265930176D, UnitType.Mm));
            textBox5.Name = "textBox5";
            textBox5.Size = new SizeU(new Unit(2.107980966567993D, UnitType.Inch), new Unit(0.2800000011920929D, UnitType.Inch));
            textBox5.Style.BorderStyle.Default = BorderType.Solid;
            textBox5.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox5.Style.Font.Name = "Shruti";
            textBox5.Style.VerticalAlign = VerticalAlign.Bottom;
            textBox5.StyleName = "";
            textBox5.Value = "=Fields.title";
            //
            // textBox6
            //
            textBox6.Format = "{0:dd/MM/yyyy}";
            textBox6.Location = new PointU(new Unit(137.15899658203125D, UnitType.Mm), new Unit(12.699002265930176D, UnitType.Mm));
            textBox6.Name = "textBox6";
            textBox6.Size = new SizeU(new Unit(1.0790656805038452D, UnitType.Inch), new Unit(0.2800000011920929D, UnitType.Inch));
            textBox6.Style.BorderStyle.Default = BorderType.Solid;
            textBox6.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox6.Style.Font.Name = "Times New Roman";
            textBox6.Style.Font.Size = new Unit(12D, UnitType.Point);
            textBox6.Style.TextAlign = HorizontalAlign.Center;
            textBox6.Style.VerticalAlign = VerticalAlign.Middle;
            textBox6.StyleName = "";
            textBox6.Value = "=Fields.issue_date";
            //
            // textBox8
            //
            textBox8.Format = "{0:dd/MM/yyyy}";
            textBox8.Location = new PointU(new Unit(162.5590057373047D, UnitType.Mm), new Unit(12.699002265930176D, UnitType.Mm));
            textBox8.Name = "textBox8";
            textBox8.Size = new SizeU(new Unit(1.1415681838989258D, UnitType.Inch), new Unit(0.2800000011920929D, UnitType.Inch));
            textBox8.Style.BorderStyle.Default = BorderType.Solid;
            textBox8.Style.BorderWidth.Default = new Unit(0.5D, UnitType.Point);
            textBox8.Style.Font.Name = "Times New Roman";
            textBox8.Style.Font.Size = new Unit(12D, UnitType.Point);
            textBox8.Style.TextAlign = HorizontalAlign.Center;
            textBox8.Style.VerticalAlign = VerticalAlign.Middle;
            textBox8.StyleName = "";
            textBox8.Value = "=Fields.return_last_date";
            //
            // libary_issued_books
            //
            libary_issued_books.ConnectionString = "attedance_sheet1";
            libary_issued_books.Name = "libary_issued_books";
            libary_issued_books.SelectCommand = resources.GetString("libary_issued_books.SelectCommand");
            //
            // pageFooter
            //
            pageFooter.Height = new Unit(0.1999996453523636D, UnitType.Inch);
            pageFooter.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            textBox16});
            pageFooter.Name = "pageFooter";
            //
            // textBox16
            //
            textBox16.Dock = System.Windows.Forms.DockStyle.Bottom;
            textBox16.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(0D, UnitType.Inch));
            textBox16.Name = "textBox31";
            textBox16.Size = new SizeU(new Unit(7.4802751541137695D, UnitType.Inch), new Unit(0.1999996453523636D, UnitType.Inch));
            textBox16.Style.Font.Bold = true;
            textBox16.Style.Font.Name = "Times New Roman";
            textBox16.Style.Font.Size = new Unit(8D, UnitType.Point);
            textBox16.Style.TextAlign = HorizontalAlign.Center;
            textBox16.Style.VerticalAlign = VerticalAlign.Middle;
            textBox16.Value = "=PageNumber+ \' / \' +PageCount ";
            //
            // txt_mandal
            //
            txt_mandal.Location = new PointU(new Unit(2.289992570877075D, UnitType.Mm), new Unit(0.0009992122650146484D, UnitType.Mm));
            txt_mandal.Name = "txt_mandal";
            txt_mandal.Size = new SizeU(new Unit(185.41900634765625D, UnitType.Mm), new Unit(7.619001388549805D, UnitType.Mm));
            txt_mandal.Style.Font.Name = "Shruti";
            txt_mandal.Style.Font.Size = new Unit(12D, UnitType.Point);
            txt_mandal.Style.TextAlign = HorizontalAlign.Center;
            txt_mandal.Value = "textBox10";
            //
            // txt_school
            //
            txt_school.Location = new PointU(new Unit(2.289992570877075D, UnitType.Mm), new Unit(10.15999984741211D, UnitType.Mm));
            txt_school.Name = "txt_school";
            txt_school.Size = new SizeU(new Unit(185.41900634765625D, UnitType.Mm), new Unit(7.619001388549805D, UnitType.Mm));
            txt_school.Style.Font.Name = "Shruti";
            txt_school.Style.Font.Size = new Unit(14D, UnitType.Point);
            txt_school.Style.TextAlign = HorizontalAlign.Center;
            txt_school.Value = "textBox10";
            //
            // rpt_libary_issued_book
            //
            DataSource = null;
            Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            pageHeader,
            detail,
            pageFooter});
            PageSettings.Landscape = false;
            PageSettings.Margins.Bottom = new Unit(5D, UnitType.Mm);
            PageSettings.Margins.Left = new Unit(10D, UnitType.Mm);
            PageSettings.Margins.Right = new Unit(10D, UnitType.Mm);
            PageSettings.Margins.Top = new Unit(5D, UnitType.Mm);
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            Style.BackgroundColor = System.Drawing.Color.White;
            UnitOfMeasure = UnitType.Mm;
            Width = new Unit(7.4802751541137695D, UnitType.Inch);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
