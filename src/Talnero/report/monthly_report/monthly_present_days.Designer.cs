namespace Talnero.report
{
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    partial class monthly_present_days
    {
        private void InitializeComponent()
        {
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup8 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup9 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup10 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup11 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup12 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup13 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup14 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup15 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup16 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup17 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup18 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup19 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup20 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup21 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup22 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup23 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup24 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup25 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup26 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup27 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup28 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup29 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup30 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup31 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup32 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup33 = new Telerik.Reporting.TableGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(monthly_present_days));
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.txt_v_1 = new Telerik.Reporting.TextBox();
            this.txt_month1 = new Telerik.Reporting.TextBox();
            this.txt_v_2 = new Telerik.Reporting.TextBox();
            this.txt_month2 = new Telerik.Reporting.TextBox();
            this.txt_v_3 = new Telerik.Reporting.TextBox();
            this.txt_month3 = new Telerik.Reporting.TextBox();
            this.txt_v_4 = new Telerik.Reporting.TextBox();
            this.txt_month4 = new Telerik.Reporting.TextBox();
            this.txt_v_5 = new Telerik.Reporting.TextBox();
            this.txt_month5 = new Telerik.Reporting.TextBox();
            this.txt_v_6 = new Telerik.Reporting.TextBox();
            this.txt_month6 = new Telerik.Reporting.TextBox();
            this.txt_v_7 = new Telerik.Reporting.TextBox();
            this.txt_month7 = new Telerik.Reporting.TextBox();
            this.txt_v_8 = new Telerik.Reporting.TextBox();
            this.txt_month8 = new Telerik.Reporting.TextBox();
            this.txt_v_9 = new Telerik.Reporting.TextBox();
            this.txt_month9 = new Telerik.Reporting.TextBox();
            this.txt_v_10 = new Telerik.Reporting.TextBox();
            this.txt_month10 = new Telerik.Reporting.TextBox();
            this.txt_v_11 = new Telerik.Reporting.TextBox();
            this.txt_month11 = new Telerik.Reporting.TextBox();
            this.txt_v_12 = new Telerik.Reporting.TextBox();
            this.txt_month12 = new Telerik.Reporting.TextBox();
            this.txt_v_13 = new Telerik.Reporting.TextBox();
            this.txt_month13 = new Telerik.Reporting.TextBox();
            this.txt_total_v_day = new Telerik.Reporting.TextBox();
            this.textBox60 = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox63 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.textBox21 = new Telerik.Reporting.TextBox();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.textBox23 = new Telerik.Reporting.TextBox();
            this.textBox24 = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.textBox26 = new Telerik.Reporting.TextBox();
            this.textBox27 = new Telerik.Reporting.TextBox();
            this.textBox28 = new Telerik.Reporting.TextBox();
            this.textBox29 = new Telerik.Reporting.TextBox();
            this.textBox30 = new Telerik.Reporting.TextBox();
            this.textBox31 = new Telerik.Reporting.TextBox();
            this.textBox32 = new Telerik.Reporting.TextBox();
            this.textBox33 = new Telerik.Reporting.TextBox();
            this.textBox34 = new Telerik.Reporting.TextBox();
            this.textBox35 = new Telerik.Reporting.TextBox();
            this.textBox36 = new Telerik.Reporting.TextBox();
            this.textBox37 = new Telerik.Reporting.TextBox();
            this.textBox38 = new Telerik.Reporting.TextBox();
            this.textBox39 = new Telerik.Reporting.TextBox();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.monthly_reports = new Telerik.Reporting.SqlDataSource();
            this.pageFooter = new Telerik.Reporting.PageFooterSection();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.txt_school = new Telerik.Reporting.TextBox();
            this.txt_std = new Telerik.Reporting.TextBox();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.txt_ac_year = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.textBox2.Angle = 270D;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new SizeU(Unit.Mm(8.777073860168457D), Unit.Inch(0.9895833134651184D));
            this.textBox2.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox2.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox2.Style.Font.Bold = true;
            this.textBox2.Style.Font.Name = "Shruti";
            this.textBox2.Style.Font.Size = Unit.Point(11D);
            this.textBox2.Style.TextAlign = HorizontalAlign.Center;
            this.textBox2.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox2.Value = "ક્રમ";

            this.textBox3.Angle = 270D;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new SizeU(Unit.Mm(17.618127822875977D), Unit.Inch(0.9895833134651184D));
            this.textBox3.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox3.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox3.Style.Font.Bold = true;
            this.textBox3.Style.Font.Name = "Shruti";
            this.textBox3.Style.Font.Size = Unit.Point(11D);
            this.textBox3.Style.TextAlign = HorizontalAlign.Center;
            this.textBox3.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox3.Value = "જ.રજી.નંબર";

            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new SizeU(Unit.Mm(63.572113037109375D), Unit.Inch(0.9895833134651184D));
            this.textBox4.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox4.Style.BorderStyle.Left = BorderType.None;
            this.textBox4.Style.BorderStyle.Right = BorderType.None;
            this.textBox4.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox4.Style.Font.Bold = true;
            this.textBox4.Style.Font.Name = "Shruti";
            this.textBox4.Style.Font.Size = Unit.Point(11D);
            this.textBox4.Style.TextAlign = HorizontalAlign.Center;
            this.textBox4.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox4.Value = "વિદ્યાર્થીનું નામ";

            this.txt_v_1.Name = "txt_v_1";
            this.txt_v_1.Size = new SizeU(Unit.Mm(7.679931640625D), Unit.Inch(0.25D));
            this.txt_v_1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_1.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_1.Style.Font.Bold = true;
            this.txt_v_1.Style.Font.Name = "Times New Roman";
            this.txt_v_1.Style.Font.Size = Unit.Point(11D);
            this.txt_v_1.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_1.StyleName = "";
            this.txt_v_1.Value = "=get_month_working_days(0)";

            this.txt_month1.Angle = 270D;
            this.txt_month1.Name = "txt_month1";
            this.txt_month1.Size = new SizeU(Unit.Mm(7.679931640625D), Unit.Inch(0.7395833730697632D));
            this.txt_month1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month1.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month1.Style.Font.Bold = false;
            this.txt_month1.Style.Font.Name = "Shruti";
            this.txt_month1.Style.Font.Size = Unit.Point(10D);
            this.txt_month1.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month1.StyleName = "";
            this.txt_month1.Value = "=get_present(0)";

            this.txt_v_2.Name = "txt_v_2";
            this.txt_v_2.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_2.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_2.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_2.Style.Font.Bold = true;
            this.txt_v_2.Style.Font.Name = "Times New Roman";
            this.txt_v_2.Style.Font.Size = Unit.Point(11D);
            this.txt_v_2.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_2.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_2.StyleName = "";
            this.txt_v_2.Value = "=get_month_working_days(1)";

            this.txt_month2.Angle = 270D;
            this.txt_month2.Name = "txt_month2";
            this.txt_month2.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month2.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month2.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month2.Style.Font.Name = "Shruti";
            this.txt_month2.Style.Font.Size = Unit.Point(11D);
            this.txt_month2.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month2.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month2.StyleName = "";
            this.txt_month2.Value = "=get_present(1)";

            this.txt_v_3.Name = "txt_v_3";
            this.txt_v_3.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_3.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_3.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_3.Style.Font.Bold = true;
            this.txt_v_3.Style.Font.Name = "Times New Roman";
            this.txt_v_3.Style.Font.Size = Unit.Point(11D);
            this.txt_v_3.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_3.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_3.StyleName = "";
            this.txt_v_3.Value = "=get_month_working_days(2)";

            this.txt_month3.Angle = 270D;
            this.txt_month3.Name = "txt_month3";
            this.txt_month3.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month3.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month3.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month3.Style.Font.Name = "Shruti";
            this.txt_month3.Style.Font.Size = Unit.Point(11D);
            this.txt_month3.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month3.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month3.StyleName = "";
            this.txt_month3.Value = "=get_present(2)";

            this.txt_v_4.Name = "txt_v_4";
            this.txt_v_4.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_4.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_4.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_4.Style.Font.Bold = true;
            this.txt_v_4.Style.Font.Name = "Times New Roman";
            this.txt_v_4.Style.Font.Size = Unit.Point(11D);
            this.txt_v_4.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_4.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_4.StyleName = "";
            this.txt_v_4.Value = "=get_month_working_days(3)";

            this.txt_month4.Angle = 270D;
            this.txt_month4.Name = "txt_month4";
            this.txt_month4.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month4.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month4.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month4.Style.Font.Name = "Shruti";
            this.txt_month4.Style.Font.Size = Unit.Point(11D);
            this.txt_month4.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month4.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month4.StyleName = "";
            this.txt_month4.Value = "=get_present(3)";

            this.txt_v_5.Name = "txt_v_5";
            this.txt_v_5.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_5.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_5.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_5.Style.Font.Bold = true;
            this.txt_v_5.Style.Font.Name = "Times New Roman";
            this.txt_v_5.Style.Font.Size = Unit.Point(11D);
            this.txt_v_5.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_5.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_5.StyleName = "";
            this.txt_v_5.Value = "=get_month_working_days(4)";

            this.txt_month5.Angle = 270D;
            this.txt_month5.Name = "txt_month5";
            this.txt_month5.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month5.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month5.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month5.Style.Font.Name = "Shruti";
            this.txt_month5.Style.Font.Size = Unit.Point(11D);
            this.txt_month5.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month5.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month5.StyleName = "";
            this.txt_month5.Value = "=get_present(4)";

            this.txt_v_6.Name = "txt_v_6";
            this.txt_v_6.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_6.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_6.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_6.Style.Font.Bold = true;
            this.txt_v_6.Style.Font.Name = "Times New Roman";
            this.txt_v_6.Style.Font.Size = Unit.Point(11D);
            this.txt_v_6.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_6.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_6.StyleName = "";
            this.txt_v_6.Value = "=get_month_working_days(5)";

            this.txt_month6.Angle = 270D;
            this.txt_month6.Name = "txt_month6";
            this.txt_month6.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month6.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month6.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month6.Style.Font.Name = "Shruti";
            this.txt_month6.Style.Font.Size = Unit.Point(11D);
            this.txt_month6.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month6.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month6.StyleName = "";
            this.txt_month6.Value = "=get_present(5)";

            this.txt_v_7.Name = "txt_v_7";
            this.txt_v_7.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_7.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_7.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_7.Style.Font.Bold = true;
            this.txt_v_7.Style.Font.Name = "Times New Roman";
            this.txt_v_7.Style.Font.Size = Unit.Point(11D);
            this.txt_v_7.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_7.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_7.StyleName = "";
            this.txt_v_7.Value = "=get_month_working_days(6)";

            this.txt_month7.Angle = 270D;
            this.txt_month7.Name = "txt_month7";
            this.txt_month7.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month7.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month7.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month7.Style.Font.Name = "Shruti";
            this.txt_month7.Style.Font.Size = Unit.Point(11D);
            this.txt_month7.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month7.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month7.StyleName = "";
            this.txt_month7.Value = "=get_present(6)";

            this.txt_v_8.Name = "txt_v_8";
            this.txt_v_8.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_8.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_8.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_8.Style.Font.Bold = true;
            this.txt_v_8.Style.Font.Name = "Times New Roman";
            this.txt_v_8.Style.Font.Size = Unit.Point(11D);
            this.txt_v_8.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_8.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_8.StyleName = "";
            this.txt_v_8.Value = "=get_month_working_days(7)";

            this.txt_month8.Angle = 270D;
            this.txt_month8.Name = "txt_month8";
            this.txt_month8.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month8.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month8.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month8.Style.Font.Name = "Shruti";
            this.txt_month8.Style.Font.Size = Unit.Point(11D);
            this.txt_month8.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month8.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month8.StyleName = "";
            this.txt_month8.Value = "=get_present(7)";

            this.txt_v_9.Name = "txt_v_9";
            this.txt_v_9.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_9.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_9.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_9.Style.Font.Bold = true;
            this.txt_v_9.Style.Font.Name = "Times New Roman";
            this.txt_v_9.Style.Font.Size = Unit.Point(11D);
            this.txt_v_9.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_9.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_9.StyleName = "";
            this.txt_v_9.Value = "=get_month_working_days(8)";

            this.txt_month9.Angle = 270D;
            this.txt_month9.Name = "txt_month9";
            this.txt_month9.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month9.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month9.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month9.Style.Font.Name = "Shruti";
            this.txt_month9.Style.Font.Size = Unit.Point(11D);
            this.txt_month9.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month9.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month9.StyleName = "";
            this.txt_month9.Value = "=get_present(8)";

            this.txt_v_10.Name = "txt_v_10";
            this.txt_v_10.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_10.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_10.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_10.Style.Font.Bold = true;
            this.txt_v_10.Style.Font.Name = "Times New Roman";
            this.txt_v_10.Style.Font.Size = Unit.Point(11D);
            this.txt_v_10.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_10.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_10.StyleName = "";
            this.txt_v_10.Value = "=get_month_working_days(9)";

            this.txt_month10.Angle = 270D;
            this.txt_month10.Name = "txt_month10";
            this.txt_month10.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month10.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month10.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month10.Style.Font.Name = "Shruti";
            this.txt_month10.Style.Font.Size = Unit.Point(11D);
            this.txt_month10.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month10.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month10.StyleName = "";
            this.txt_month10.Value = "=get_present(9)";

            this.txt_v_11.Name = "txt_v_11";
            this.txt_v_11.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_11.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_11.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_11.Style.Font.Bold = true;
            this.txt_v_11.Style.Font.Name = "Times New Roman";
            this.txt_v_11.Style.Font.Size = Unit.Point(11D);
            this.txt_v_11.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_11.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_11.StyleName = "";
            this.txt_v_11.Value = "=get_month_working_days(10)";

            this.txt_month11.Angle = 270D;
            this.txt_month11.Name = "txt_month11";
            this.txt_month11.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month11.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month11.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month11.Style.Font.Name = "Shruti";
            this.txt_month11.Style.Font.Size = Unit.Point(11D);
            this.txt_month11.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month11.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month11.StyleName = "";
            this.txt_month11.Value = "=get_present(10)";

            this.txt_v_12.Name = "txt_v_12";
            this.txt_v_12.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.txt_v_12.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_12.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_12.Style.Font.Bold = true;
            this.txt_v_12.Style.Font.Name = "Times New Roman";
            this.txt_v_12.Style.Font.Size = Unit.Point(11D);
            this.txt_v_12.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_12.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_12.StyleName = "";
            this.txt_v_12.Value = "=get_month_working_days(11)";

            this.txt_month12.Angle = 270D;
            this.txt_month12.Name = "txt_month12";
            this.txt_month12.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.7395833730697632D));
            this.txt_month12.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month12.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month12.Style.Font.Name = "Shruti";
            this.txt_month12.Style.Font.Size = Unit.Point(11D);
            this.txt_month12.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month12.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month12.StyleName = "";
            this.txt_month12.Value = "=get_present(11)";

            this.txt_v_13.Name = "txt_v_13";
            this.txt_v_13.Size = new SizeU(Unit.Mm(7.679935455322266D), Unit.Inch(0.25D));
            this.txt_v_13.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_v_13.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_v_13.Style.Font.Bold = true;
            this.txt_v_13.Style.Font.Name = "Times New Roman";
            this.txt_v_13.Style.Font.Size = Unit.Point(11D);
            this.txt_v_13.Style.TextAlign = HorizontalAlign.Center;
            this.txt_v_13.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_v_13.StyleName = "";
            this.txt_v_13.Value = "=get_month_working_days(12)";

            this.txt_month13.Angle = 270D;
            this.txt_month13.Name = "txt_month13";
            this.txt_month13.Size = new SizeU(Unit.Mm(7.679935455322266D), Unit.Inch(0.7395833730697632D));
            this.txt_month13.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_month13.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_month13.Style.Font.Name = "Shruti";
            this.txt_month13.Style.Font.Size = Unit.Point(11D);
            this.txt_month13.Style.TextAlign = HorizontalAlign.Left;
            this.txt_month13.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_month13.StyleName = "";
            this.txt_month13.Value = "=get_present(12)";

            this.txt_total_v_day.Name = "txt_total_v_day";
            this.txt_total_v_day.Size = new SizeU(Unit.Mm(10.422769546508789D), Unit.Inch(0.25D));
            this.txt_total_v_day.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_total_v_day.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.txt_total_v_day.Style.Font.Bold = true;
            this.txt_total_v_day.Style.Font.Name = "Times New Roman";
            this.txt_total_v_day.Style.Font.Size = Unit.Point(11D);
            this.txt_total_v_day.Style.TextAlign = HorizontalAlign.Center;
            this.txt_total_v_day.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_total_v_day.StyleName = "";
            this.txt_total_v_day.Value = "=annual_working_days()";

            this.textBox60.Angle = 270D;
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new SizeU(Unit.Mm(10.422769546508789D), Unit.Inch(0.7395833730697632D));
            this.textBox60.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox60.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox60.Style.Font.Bold = true;
            this.textBox60.Style.Font.Name = "Shruti";
            this.textBox60.Style.Font.Size = Unit.Point(11D);
            this.textBox60.Style.TextAlign = HorizontalAlign.Center;
            this.textBox60.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox60.StyleName = "";
            this.textBox60.Value = "વાર્ષિક";

            this.detail.Height = Unit.Inch(1.6184121370315552D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1});
            this.detail.Name = "detail";

            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(8.777073860168457D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(17.618127822875977D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(63.57211685180664D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679931640625D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.679933547973633D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(7.67993688583374D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Mm(10.422769546508789D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Inch(0.24999994039535522D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Inch(0.24999994039535522D)));
            this.table1.Body.SetCellContent(0, 1, this.textBox10);
            this.table1.Body.SetCellContent(0, 16, this.textBox63);
            this.table1.Body.SetCellContent(0, 2, this.textBox5);
            this.table1.Body.SetCellContent(0, 3, this.textBox8);
            this.table1.Body.SetCellContent(0, 4, this.textBox9);
            this.table1.Body.SetCellContent(0, 5, this.textBox11);
            this.table1.Body.SetCellContent(0, 6, this.textBox12);
            this.table1.Body.SetCellContent(0, 7, this.textBox14);
            this.table1.Body.SetCellContent(0, 8, this.textBox15);
            this.table1.Body.SetCellContent(0, 9, this.textBox16);
            this.table1.Body.SetCellContent(0, 10, this.textBox17);
            this.table1.Body.SetCellContent(0, 11, this.textBox19);
            this.table1.Body.SetCellContent(0, 12, this.textBox21);
            this.table1.Body.SetCellContent(0, 13, this.textBox22);
            this.table1.Body.SetCellContent(0, 14, this.textBox23);
            this.table1.Body.SetCellContent(0, 15, this.textBox24);
            this.table1.Body.SetCellContent(0, 0, this.textBox6);
            this.table1.Body.SetCellContent(1, 3, this.textBox26);
            this.table1.Body.SetCellContent(1, 4, this.textBox27);
            this.table1.Body.SetCellContent(1, 5, this.textBox28);
            this.table1.Body.SetCellContent(1, 6, this.textBox29);
            this.table1.Body.SetCellContent(1, 7, this.textBox30);
            this.table1.Body.SetCellContent(1, 8, this.textBox31);
            this.table1.Body.SetCellContent(1, 9, this.textBox32);
            this.table1.Body.SetCellContent(1, 10, this.textBox33);
            this.table1.Body.SetCellContent(1, 11, this.textBox34);
            this.table1.Body.SetCellContent(1, 12, this.textBox35);
            this.table1.Body.SetCellContent(1, 13, this.textBox36);
            this.table1.Body.SetCellContent(1, 14, this.textBox37);
            this.table1.Body.SetCellContent(1, 15, this.textBox38);
            this.table1.Body.SetCellContent(1, 16, this.textBox39);
            this.table1.Body.SetCellContent(1, 0, this.textBox18, 1, 3);
            tableGroup1.ReportItem = this.textBox2;
            tableGroup2.ReportItem = this.textBox3;
            tableGroup3.ReportItem = this.textBox4;
            tableGroup5.Name = "Group9";
            tableGroup5.ReportItem = this.txt_v_1;
            tableGroup4.ChildGroups.Add(tableGroup5);
            tableGroup4.Name = "Group8";
            tableGroup4.ReportItem = this.txt_month1;
            tableGroup7.Name = "Group5";
            tableGroup7.ReportItem = this.txt_v_2;
            tableGroup6.ChildGroups.Add(tableGroup7);
            tableGroup6.Name = "Group4";
            tableGroup6.ReportItem = this.txt_month2;
            tableGroup9.Name = "Group17";
            tableGroup9.ReportItem = this.txt_v_3;
            tableGroup8.ChildGroups.Add(tableGroup9);
            tableGroup8.Name = "Group16";
            tableGroup8.ReportItem = this.txt_month3;
            tableGroup11.Name = "Group15";
            tableGroup11.ReportItem = this.txt_v_4;
            tableGroup10.ChildGroups.Add(tableGroup11);
            tableGroup10.Name = "Group14";
            tableGroup10.ReportItem = this.txt_month4;
            tableGroup13.Name = "Group19";
            tableGroup13.ReportItem = this.txt_v_5;
            tableGroup12.ChildGroups.Add(tableGroup13);
            tableGroup12.Name = "Group18";
            tableGroup12.ReportItem = this.txt_month5;
            tableGroup15.Name = "Group23";
            tableGroup15.ReportItem = this.txt_v_6;
            tableGroup14.ChildGroups.Add(tableGroup15);
            tableGroup14.Name = "Group22";
            tableGroup14.ReportItem = this.txt_month6;
            tableGroup17.Name = "Group21";
            tableGroup17.ReportItem = this.txt_v_7;
            tableGroup16.ChildGroups.Add(tableGroup17);
            tableGroup16.Name = "Group20";
            tableGroup16.ReportItem = this.txt_month7;
            tableGroup19.Name = "Group25";
            tableGroup19.ReportItem = this.txt_v_8;
            tableGroup18.ChildGroups.Add(tableGroup19);
            tableGroup18.Name = "Group24";
            tableGroup18.ReportItem = this.txt_month8;
            tableGroup21.Name = "Group27";
            tableGroup21.ReportItem = this.txt_v_9;
            tableGroup20.ChildGroups.Add(tableGroup21);
            tableGroup20.Name = "Group26";
            tableGroup20.ReportItem = this.txt_month9;
            tableGroup23.Name = "Group29";
            tableGroup23.ReportItem = this.txt_v_10;
            tableGroup22.ChildGroups.Add(tableGroup23);
            tableGroup22.Name = "Group28";
            tableGroup22.ReportItem = this.txt_month10;
            tableGroup25.Name = "Group2";
            tableGroup25.ReportItem = this.txt_v_11;
            tableGroup24.ChildGroups.Add(tableGroup25);
            tableGroup24.Name = "Group1";
            tableGroup24.ReportItem = this.txt_month11;
            tableGroup27.Name = "Group7";
            tableGroup27.ReportItem = this.txt_v_12;
            tableGroup26.ChildGroups.Add(tableGroup27);
            tableGroup26.Name = "Group3";
            tableGroup26.ReportItem = this.txt_month12;
            tableGroup29.Name = "Group11";
            tableGroup29.ReportItem = this.txt_v_13;
            tableGroup28.ChildGroups.Add(tableGroup29);
            tableGroup28.Name = "Group10";
            tableGroup28.ReportItem = this.txt_month13;
            tableGroup31.Name = "Group31";
            tableGroup31.ReportItem = this.txt_total_v_day;
            tableGroup30.ChildGroups.Add(tableGroup31);
            tableGroup30.Name = "Group30";
            tableGroup30.ReportItem = this.textBox60;
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(tableGroup6);
            this.table1.ColumnGroups.Add(tableGroup8);
            this.table1.ColumnGroups.Add(tableGroup10);
            this.table1.ColumnGroups.Add(tableGroup12);
            this.table1.ColumnGroups.Add(tableGroup14);
            this.table1.ColumnGroups.Add(tableGroup16);
            this.table1.ColumnGroups.Add(tableGroup18);
            this.table1.ColumnGroups.Add(tableGroup20);
            this.table1.ColumnGroups.Add(tableGroup22);
            this.table1.ColumnGroups.Add(tableGroup24);
            this.table1.ColumnGroups.Add(tableGroup26);
            this.table1.ColumnGroups.Add(tableGroup28);
            this.table1.ColumnGroups.Add(tableGroup30);
            this.table1.DataSource = this.monthly_reports;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox10,
            this.textBox63,
            this.textBox5,
            this.textBox8,
            this.textBox9,
            this.textBox11,
            this.textBox12,
            this.textBox14,
            this.textBox15,
            this.textBox16,
            this.textBox17,
            this.textBox19,
            this.textBox21,
            this.textBox22,
            this.textBox23,
            this.textBox24,
            this.textBox6,
            this.textBox26,
            this.textBox27,
            this.textBox28,
            this.textBox29,
            this.textBox30,
            this.textBox31,
            this.textBox32,
            this.textBox33,
            this.textBox34,
            this.textBox35,
            this.textBox36,
            this.textBox37,
            this.textBox38,
            this.textBox39,
            this.textBox18,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.txt_month1,
            this.txt_v_1,
            this.txt_month2,
            this.txt_v_2,
            this.txt_month3,
            this.txt_v_3,
            this.txt_month4,
            this.txt_v_4,
            this.txt_month5,
            this.txt_v_5,
            this.txt_month6,
            this.txt_v_6,
            this.txt_month7,
            this.txt_v_7,
            this.txt_month8,
            this.txt_v_8,
            this.txt_month9,
            this.txt_v_9,
            this.txt_month10,
            this.txt_v_10,
            this.txt_month11,
            this.txt_v_11,
            this.txt_month12,
            this.txt_v_12,
            this.txt_month13,
            this.txt_v_13,
            this.textBox60,
            this.txt_total_v_day});
            this.table1.Location = new PointU(Unit.Inch(3.933906555175781E-05D), Unit.Inch(0.09999990463256836D));
            this.table1.Name = "table1";
            tableGroup32.Grouping.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup32.Name = "DetailGroup";
            tableGroup33.Name = "Group6";
            this.table1.RowGroups.Add(tableGroup32);
            this.table1.RowGroups.Add(tableGroup33);
            this.table1.Size = new SizeU(Unit.Mm(200.22927856445312D), Unit.Inch(1.4895832538604736D));

            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new SizeU(Unit.Mm(17.618127822875977D), Unit.Inch(0.25D));
            this.textBox10.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox10.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox10.Style.Font.Name = "Times New Roman";
            this.textBox10.Style.Font.Size = Unit.Point(12D);
            this.textBox10.Style.TextAlign = HorizontalAlign.Center;
            this.textBox10.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox10.Value = "=iif(Fields.reg_code='-', Fields.stud_gr, Fields.reg_code+''+ Fields.stud_gr)";

            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new SizeU(Unit.Mm(10.422769546508789D), Unit.Inch(0.25D));
            this.textBox63.Style.BackgroundColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.textBox63.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox63.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox63.Style.Font.Name = "Times New Roman";
            this.textBox63.Style.Font.Size = Unit.Point(12D);
            this.textBox63.Style.TextAlign = HorizontalAlign.Center;
            this.textBox63.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox63.StyleName = "";
            this.textBox63.Value = "=annual_present_days(Fields.student_id)";

            this.textBox5.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new SizeU(Unit.Mm(63.572113037109375D), Unit.Inch(0.25D));
            this.textBox5.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox5.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox5.Style.Font.Name = "Shruti";
            this.textBox5.Style.Font.Size = Unit.Point(9D);
            this.textBox5.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox5.StyleName = "";
            this.textBox5.Value = "= Fields.sirname+' '+ Fields.student_name+' '+ Fields.father_name";

            this.textBox8.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new SizeU(Unit.Mm(7.679931640625D), Unit.Inch(0.25D));
            this.textBox8.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox8.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox8.Style.Font.Name = "Times New Roman";
            this.textBox8.Style.Font.Size = Unit.Point(12D);
            this.textBox8.Style.TextAlign = HorizontalAlign.Center;
            this.textBox8.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox8.StyleName = "";
            this.textBox8.Value = "=get_present(Fields.student_id,0)";

            this.textBox9.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox9.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox9.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox9.Style.Font.Name = "Times New Roman";
            this.textBox9.Style.Font.Size = Unit.Point(12D);
            this.textBox9.Style.TextAlign = HorizontalAlign.Center;
            this.textBox9.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox9.StyleName = "";
            this.textBox9.Value = "=get_present(Fields.student_id,1)";

            this.textBox11.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox11.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox11.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox11.Style.Font.Name = "Times New Roman";
            this.textBox11.Style.Font.Size = Unit.Point(12D);
            this.textBox11.Style.TextAlign = HorizontalAlign.Center;
            this.textBox11.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox11.StyleName = "";
            this.textBox11.Value = "=get_present(Fields.student_id,2)";

            this.textBox12.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox12.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox12.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox12.Style.Font.Name = "Times New Roman";
            this.textBox12.Style.Font.Size = Unit.Point(12D);
            this.textBox12.Style.TextAlign = HorizontalAlign.Center;
            this.textBox12.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox12.StyleName = "";
            this.textBox12.Value = "=get_present(Fields.student_id,3)";

            this.textBox14.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox14.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox14.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox14.Style.Font.Name = "Times New Roman";
            this.textBox14.Style.Font.Size = Unit.Point(12D);
            this.textBox14.Style.TextAlign = HorizontalAlign.Center;
            this.textBox14.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox14.StyleName = "";
            this.textBox14.Value = "=get_present(Fields.student_id,4)";

            this.textBox15.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox15.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox15.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox15.Style.Font.Name = "Times New Roman";
            this.textBox15.Style.Font.Size = Unit.Point(12D);
            this.textBox15.Style.TextAlign = HorizontalAlign.Center;
            this.textBox15.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox15.StyleName = "";
            this.textBox15.Value = "=get_present(Fields.student_id,5)";

            this.textBox16.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox16.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox16.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox16.Style.Font.Name = "Times New Roman";
            this.textBox16.Style.Font.Size = Unit.Point(12D);
            this.textBox16.Style.TextAlign = HorizontalAlign.Center;
            this.textBox16.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox16.StyleName = "";
            this.textBox16.Value = "=get_present(Fields.student_id,6)";

            this.textBox17.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox17.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox17.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox17.Style.Font.Name = "Times New Roman";
            this.textBox17.Style.Font.Size = Unit.Point(12D);
            this.textBox17.Style.TextAlign = HorizontalAlign.Center;
            this.textBox17.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox17.StyleName = "";
            this.textBox17.Value = "=get_present(Fields.student_id,7)";

            this.textBox19.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox19.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox19.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox19.Style.Font.Name = "Times New Roman";
            this.textBox19.Style.Font.Size = Unit.Point(12D);
            this.textBox19.Style.TextAlign = HorizontalAlign.Center;
            this.textBox19.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox19.StyleName = "";
            this.textBox19.Value = "=get_present(Fields.student_id,8)";

            this.textBox21.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox21.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox21.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox21.Style.Font.Name = "Times New Roman";
            this.textBox21.Style.Font.Size = Unit.Point(12D);
            this.textBox21.Style.TextAlign = HorizontalAlign.Center;
            this.textBox21.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox21.StyleName = "";
            this.textBox21.Value = "=get_present(Fields.student_id,9)";

            this.textBox22.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox22.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox22.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox22.Style.Font.Name = "Times New Roman";
            this.textBox22.Style.Font.Size = Unit.Point(12D);
            this.textBox22.Style.TextAlign = HorizontalAlign.Center;
            this.textBox22.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox22.StyleName = "";
            this.textBox22.Value = "=get_present(Fields.student_id,10)";

            this.textBox23.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new SizeU(Unit.Mm(7.679932594299316D), Unit.Inch(0.25D));
            this.textBox23.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox23.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox23.Style.Font.Name = "Times New Roman";
            this.textBox23.Style.Font.Size = Unit.Point(12D);
            this.textBox23.Style.TextAlign = HorizontalAlign.Center;
            this.textBox23.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox23.StyleName = "";
            this.textBox23.Value = "=get_present(Fields.student_id,11)";

            this.textBox24.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new SizeU(Unit.Mm(7.679935455322266D), Unit.Inch(0.25D));
            this.textBox24.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox24.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox24.Style.Font.Name = "Times New Roman";
            this.textBox24.Style.Font.Size = Unit.Point(12D);
            this.textBox24.Style.TextAlign = HorizontalAlign.Center;
            this.textBox24.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox24.StyleName = "";
            this.textBox24.Value = "=get_present(Fields.student_id,12)";

            this.textBox6.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new SizeU(Unit.Mm(8.777073860168457D), Unit.Inch(0.25D));
            this.textBox6.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox6.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox6.Style.Font.Name = "Times New Roman";
            this.textBox6.Style.Font.Size = Unit.Point(12D);
            this.textBox6.Style.TextAlign = HorizontalAlign.Center;
            this.textBox6.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox6.StyleName = "";
            this.textBox6.Value = "=RowNumber(\"table1\")";

            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new SizeU(Unit.Mm(7.679931640625D), Unit.Inch(0.2499999850988388D));
            this.textBox26.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox26.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox26.Style.Font.Name = "Times New Roman";
            this.textBox26.Style.Font.Size = Unit.Point(12D);
            this.textBox26.Style.TextAlign = HorizontalAlign.Center;
            this.textBox26.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox26.StyleName = "";
            this.textBox26.Value = "=get_annual(0)";

            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox27.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox27.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox27.Style.Font.Name = "Times New Roman";
            this.textBox27.Style.Font.Size = Unit.Point(12D);
            this.textBox27.Style.TextAlign = HorizontalAlign.Center;
            this.textBox27.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox27.StyleName = "";
            this.textBox27.Value = "=get_annual(1)";

            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox28.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox28.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox28.Style.Font.Name = "Times New Roman";
            this.textBox28.Style.Font.Size = Unit.Point(12D);
            this.textBox28.Style.TextAlign = HorizontalAlign.Center;
            this.textBox28.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox28.StyleName = "";
            this.textBox28.Value = "=get_annual(2)";

            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox29.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox29.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox29.Style.Font.Name = "Times New Roman";
            this.textBox29.Style.Font.Size = Unit.Point(12D);
            this.textBox29.Style.TextAlign = HorizontalAlign.Center;
            this.textBox29.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox29.StyleName = "";
            this.textBox29.Value = "=get_annual(3)";

            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox30.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox30.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox30.Style.Font.Name = "Times New Roman";
            this.textBox30.Style.Font.Size = Unit.Point(12D);
            this.textBox30.Style.TextAlign = HorizontalAlign.Center;
            this.textBox30.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox30.StyleName = "";
            this.textBox30.Value = "=get_annual(4)";

            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox31.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox31.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox31.Style.Font.Name = "Times New Roman";
            this.textBox31.Style.Font.Size = Unit.Point(12D);
            this.textBox31.Style.TextAlign = HorizontalAlign.Center;
            this.textBox31.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox31.StyleName = "";
            this.textBox31.Value = "=get_annual(5)";

            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox32.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox32.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox32.Style.Font.Name = "Times New Roman";
            this.textBox32.Style.Font.Size = Unit.Point(12D);
            this.textBox32.Style.TextAlign = HorizontalAlign.Center;
            this.textBox32.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox32.StyleName = "";
            this.textBox32.Value = "=get_annual(6)";

            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox33.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox33.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox33.Style.Font.Name = "Times New Roman";
            this.textBox33.Style.Font.Size = Unit.Point(12D);
            this.textBox33.Style.TextAlign = HorizontalAlign.Center;
            this.textBox33.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox33.StyleName = "";
            this.textBox33.Value = "=get_annual(7)";

            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox34.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox34.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox34.Style.Font.Name = "Times New Roman";
            this.textBox34.Style.Font.Size = Unit.Point(12D);
            this.textBox34.Style.TextAlign = HorizontalAlign.Center;
            this.textBox34.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox34.StyleName = "";
            this.textBox34.Value = "=get_annual(8)";

            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox35.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox35.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox35.Style.Font.Name = "Times New Roman";
            this.textBox35.Style.Font.Size = Unit.Point(12D);
            this.textBox35.Style.TextAlign = HorizontalAlign.Center;
            this.textBox35.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox35.StyleName = "";
            this.textBox35.Value = "=get_annual(9)";

            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox36.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox36.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox36.Style.Font.Name = "Times New Roman";
            this.textBox36.Style.Font.Size = Unit.Point(12D);
            this.textBox36.Style.TextAlign = HorizontalAlign.Center;
            this.textBox36.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox36.StyleName = "";
            this.textBox36.Value = "=get_annual(10)";

            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new SizeU(Unit.Mm(7.679933547973633D), Unit.Inch(0.2499999850988388D));
            this.textBox37.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox37.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox37.Style.Font.Name = "Times New Roman";
            this.textBox37.Style.Font.Size = Unit.Point(12D);
            this.textBox37.Style.TextAlign = HorizontalAlign.Center;
            this.textBox37.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox37.StyleName = "";
            this.textBox37.Value = "=get_annual(11)";

            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new SizeU(Unit.Mm(7.67993688583374D), Unit.Inch(0.2499999850988388D));
            this.textBox38.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox38.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox38.Style.Font.Name = "Times New Roman";
            this.textBox38.Style.Font.Size = Unit.Point(12D);
            this.textBox38.Style.TextAlign = HorizontalAlign.Center;
            this.textBox38.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox38.StyleName = "";
            this.textBox38.Value = "=get_annual(12)";

            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new SizeU(Unit.Mm(10.422769546508789D), Unit.Inch(0.2499999850988388D));
            this.textBox39.Style.BackgroundColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.textBox39.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox39.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox39.Style.Font.Name = "Times New Roman";
            this.textBox39.Style.Font.Size = Unit.Point(12D);
            this.textBox39.Style.TextAlign = HorizontalAlign.Center;
            this.textBox39.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox39.StyleName = "";

            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new SizeU(Unit.Mm(89.96731567382812D), Unit.Inch(0.2499999701976776D));
            this.textBox18.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox18.Style.BorderWidth.Default = Unit.Mm(0.15000000596046448D);
            this.textBox18.Style.Font.Bold = true;
            this.textBox18.Style.Font.Name = "Shruti";
            this.textBox18.Style.Font.Size = Unit.Point(10D);
            this.textBox18.Style.TextAlign = HorizontalAlign.Right;
            this.textBox18.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox18.StyleName = "";
            this.textBox18.Value = " દૈનિક સરાસરી હાજરી.";

            this.monthly_reports.ConnectionString = "attedance_sheet1";
            this.monthly_reports.Name = "monthly_reports";
            this.monthly_reports.SelectCommand = resources.GetString("monthly_reports.SelectCommand");

            this.pageFooter.Height = Unit.Inch(0.18089334666728973D);
            this.pageFooter.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox13});
            this.pageFooter.Name = "pageFooter";

            this.textBox13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox13.Location = new PointU(Unit.Inch(0D), Unit.Inch(0.024761280044913292D));
            this.textBox13.Name = "textBox31";
            this.textBox13.Size = new SizeU(Unit.Inch(7.941835403442383D), Unit.Inch(0.1561320573091507D));
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.Font.Name = "Times New Roman";
            this.textBox13.Style.Font.Size = Unit.Point(8D);
            this.textBox13.Style.TextAlign = HorizontalAlign.Center;
            this.textBox13.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox13.Value = "=PageNumber+ ' / ' +PageCount ";

            this.pageHeaderSection1.Height = Unit.Inch(0.9000000953674316D);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.txt_school,
            this.txt_std,
            this.textBox7,
            this.txt_ac_year,
            this.textBox1});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            this.pageHeaderSection1.Style.Font.Name = "Shruti";
            this.pageHeaderSection1.Style.Font.Size = Unit.Point(18D);
            this.pageHeaderSection1.Style.TextAlign = HorizontalAlign.Center;

            this.txt_school.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_school.Location = new PointU(Unit.Inch(0D), Unit.Inch(0D));
            this.txt_school.Name = "txt_school";
            this.txt_school.Size = new SizeU(Unit.Inch(7.941835403442383D), Unit.Inch(0.4479166567325592D));
            this.txt_school.Style.BackgroundColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.txt_school.Style.Font.Name = "Shruti";
            this.txt_school.Style.Font.Size = Unit.Point(18D);
            this.txt_school.Style.TextAlign = HorizontalAlign.Center;
            this.txt_school.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_school.Value = "શાળાનું નામ";

            this.txt_std.Location = new PointU(Unit.Inch(0.800000011920929D), Unit.Inch(0.5999212265014648D));
            this.txt_std.Name = "txt_std";
            this.txt_std.Size = new SizeU(Unit.Inch(1.2124212980270386D), Unit.Inch(0.3000001013278961D));
            this.txt_std.Style.Font.Bold = true;
            this.txt_std.Style.Font.Name = "Times New Roman";
            this.txt_std.Style.Font.Size = Unit.Point(14D);
            this.txt_std.Style.TextAlign = HorizontalAlign.Left;
            this.txt_std.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_std.Value = "5A";

            this.textBox7.Location = new PointU(Unit.Inch(0D), Unit.Inch(0.5999212265014648D));
            this.textBox7.Name = "textBox2";
            this.textBox7.Size = new SizeU(Unit.Inch(0.7999213337898254D), Unit.Inch(0.3000001013278961D));
            this.textBox7.Style.Font.Name = "Shruti";
            this.textBox7.Style.Font.Size = Unit.Point(14D);
            this.textBox7.Style.TextAlign = HorizontalAlign.Left;
            this.textBox7.Value = "ધોરણ :";

            this.txt_ac_year.Location = new PointU(Unit.Inch(6.733501434326172D), Unit.Inch(0.5983676314353943D));
            this.txt_ac_year.Name = "txt_ac_year";
            this.txt_ac_year.Size = new SizeU(Unit.Inch(1.2083336114883423D), Unit.Inch(0.3000001013278961D));
            this.txt_ac_year.Style.Font.Name = "Shruti";
            this.txt_ac_year.Style.Font.Size = Unit.Point(14D);
            this.txt_ac_year.Value = "૨૦૧૨-૨૦૧૩";

            this.textBox1.Location = new PointU(Unit.Inch(2.929250955581665D), Unit.Inch(0.6000000834465027D));
            this.textBox1.Name = "textBox2";
            this.textBox1.Size = new SizeU(Unit.Inch(2.0833332538604736D), Unit.Inch(0.2520047128200531D));
            this.textBox1.Style.BackgroundColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.textBox1.Style.Font.Bold = true;
            this.textBox1.Style.Font.Name = "Shruti";
            this.textBox1.Style.Font.Size = Unit.Point(15D);
            this.textBox1.Style.VerticalAlign = VerticalAlign.Top;
            this.textBox1.Value = "માસવાર હાજર દિવસો";

            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail,
            this.pageFooter,
            this.pageHeaderSection1});
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = Unit.Mm(6D);
            this.PageSettings.Margins.Left = Unit.Mm(8D);
            this.PageSettings.Margins.Right = Unit.Mm(6D);
            this.PageSettings.Margins.Top = Unit.Mm(6D);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Legal;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = Unit.Inch(7.941835403442383D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.TextBox txt_school;
        private Telerik.Reporting.TextBox txt_std;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox txt_ac_year;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox txt_v_1;
        private Telerik.Reporting.TextBox txt_month1;
        private Telerik.Reporting.TextBox txt_v_2;
        private Telerik.Reporting.TextBox txt_month2;
        private Telerik.Reporting.TextBox txt_v_3;
        private Telerik.Reporting.TextBox txt_month3;
        private Telerik.Reporting.TextBox txt_v_4;
        private Telerik.Reporting.TextBox txt_month4;
        private Telerik.Reporting.TextBox txt_v_5;
        private Telerik.Reporting.TextBox txt_month5;
        private Telerik.Reporting.TextBox txt_v_6;
        private Telerik.Reporting.TextBox txt_month6;
        private Telerik.Reporting.TextBox txt_v_7;
        private Telerik.Reporting.TextBox txt_month7;
        private Telerik.Reporting.TextBox txt_v_8;
        private Telerik.Reporting.TextBox txt_month8;
        private Telerik.Reporting.TextBox txt_v_9;
        private Telerik.Reporting.TextBox txt_month9;
        private Telerik.Reporting.TextBox txt_v_10;
        private Telerik.Reporting.TextBox txt_month10;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox txt_v_11;
        private Telerik.Reporting.TextBox txt_month11;
        private Telerik.Reporting.TextBox txt_v_12;
        private Telerik.Reporting.TextBox txt_month12;
        private Telerik.Reporting.TextBox txt_v_13;
        private Telerik.Reporting.TextBox txt_month13;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox txt_total_v_day;
        private Telerik.Reporting.TextBox textBox60;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.SqlDataSource monthly_reports;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox39;
    }
}
