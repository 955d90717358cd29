/*
 * Builds a landscape A4 table report that lists, per row, the fields reg12_k, a composed name,
 * fa_1 to fa_8, total and out_of_10. The constructor narrows table1's rows using the shared
 * globel_variable values and the two report parameters, Subject and Fa, whose choice lists come
 * from their own SQL data sources. When the engine raises NeedDataSource, the handler reads the
 * same two parameters and fills the page header texts. It also loads up to eight rows from
 * report_class.get_fa_pravadhi into the headings above the eight mark columns. globel_variable
 * must therefore be set before the report is constructed.
 */
using System;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using Talnero;

namespace Talnero.report
{
    public class fa_std9 : Telerik.Reporting.Report
    {
        public fa_std9()
        {
            InitializeComponent();

            // The filter values are built by string concatenation here, so the globel_variable
            // values are fixed when the report is constructed, and later changes do not reach an
            // existing instance. ac_year is compared as a quoted string literal, while cls_id and
            // std_id are inserted bare as numbers. Both the plain and the _r copies of the class
            // and id fields must match the same values. The last two filters compare against the
            // parameter values at render time.
            this.table1.Filters.AddRange(new Telerik.Reporting.Data.Filter[] {
            new Telerik.Reporting.Data.Filter("=Fields.ac_year", Telerik.Reporting.Data.FilterOperator.Equal, "='" + globel_variable.ac_year + "'"),
            new Telerik.Reporting.Data.Filter("=Fields.cls_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.cls_id),
            new Telerik.Reporting.Data.Filter("=Fields.std_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.std_id),
            new Telerik.Reporting.Data.Filter("=Fields.cls_id_r", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.cls_id),
            new Telerik.Reporting.Data.Filter("=Fields.std_id_r", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.std_id),
            new Telerik.Reporting.Data.Filter("=Fields.fa_kram", Telerik.Reporting.Data.FilterOperator.Equal, "=Parameters.Fa.Value"),
            new Telerik.Reporting.Data.Filter("=Fields.sub_id", Telerik.Reporting.Data.FilterOperator.Equal, "=Parameters.Subject.Value")});
        }

        /// <summary>
        /// Fills the page header and the eight column headings from the Subject and Fa parameters.
        /// It is wired to NeedDataSource at the end of InitializeComponent.
        /// </summary>
        private void fa_std9_NeedDataSource(object sender, EventArgs e)
        {
            report_class rpt = new report_class();
            talnero_info info = new talnero_info();
            Telerik.Reporting.Processing.Report report9 = (Telerik.Reporting.Processing.Report)sender;
            string sub_id = string.Empty;
            string fa = string.Empty;

            // A missing or null parameter throws here. The exception is swallowed and the string
            // stays empty, which skips all filling below.
            try { sub_id = report9.Parameters["Subject"].Value.ToString(); }
            catch { ;}

            try { fa = report9.Parameters["Fa"].Value.ToString(); }
            catch { ;}

            if (sub_id != string.Empty && fa != string.Empty)
            {
                // Both parameters are typed Integer, so their text is numeric when set.
                int sub = Int32.Parse(sub_id);
                int fa_kram = Int32.Parse(fa);

                // With fa_kram 2 and ac_year Y, this gives "FA - 2(Y)".
                txt_ac_year.Value = "FA - " + fa_kram + "(" + globel_variable.ac_year + ")";
                txt_school_name.Value = globel_variable.school_name;
                txt_sub.Value = "વિષય : " + info.get_subject_name_from_sub_id(sub);
                txt_std.Value = "ધોરણ : " + info.get_std_from_std_id(globel_variable.std_id.ToString())
                                + " - " + info.get_class_from_class_id(globel_variable.cls_id.ToString());

                // Each returned row belongs to one mark column. Column 0 is the heading text,
                // drawn rotated 270 degrees, and column 1 is the small value shown beneath it.
                System.Data.DataTable dt = rpt.get_fa_pravadhi(globel_variable.std_id, globel_variable.cls_id, globel_variable.ac_year, sub, fa_kram);
                if (dt.Rows.Count > 0)
                {
                    // Row i fills box m(i+1). If fewer than eight rows come back, indexing the
                    // missing ones throws, and the catch leaves that box empty. Rows past the
                    // eighth are ignored. An empty table skips this block and leaves all sixteen
                    // boxes at their designer values.
                    try { txt_m1_detail.Value = dt.Rows[0][0].ToString(); }
                    catch { txt_m1_detail.Value = ""; }

                    try { txt_m2_detail.Value = dt.Rows[1][0].ToString(); }
                    catch { txt_m2_detail.Value = ""; }

                    try { txt_m3_detail.Value = dt.Rows[2][0].ToString(); }
                    catch { txt_m3_detail.Value = ""; }

                    try { txt_m4_detail.Value = dt.Rows[3][0].ToString(); }
                    catch { txt_m4_detail.Value = ""; }

                    try { txt_m5_detail.Value = dt.Rows[4][0].ToString(); }
                    catch { txt_m5_detail.Value = ""; }

                    try { txt_m6_detail.Value = dt.Rows[5][0].ToString(); }
                    catch { txt_m6_detail.Value = ""; }

                    try { txt_m7_detail.Value = dt.Rows[6][0].ToString(); }
                    catch { txt_m7_detail.Value = ""; }

                    try { txt_m8_detail.Value = dt.Rows[7][0].ToString(); }
                    catch { txt_m8_detail.Value = ""; }

                    try { txt_m1.Value = dt.Rows[0][1].ToString(); }
                    catch { txt_m1.Value = ""; }

                    try { txt_m2.Value = dt.Rows[1][1].ToString(); }
                    catch { txt_m2.Value = ""; }

                    try { txt_m3.Value = dt.Rows[2][1].ToString(); }
                    catch { txt_m3.Value = ""; }

                    try { txt_m4.Value = dt.Rows[3][1].ToString(); }
                    catch { txt_m4.Value = ""; }

                    try { txt_m5.Value = dt.Rows[4][1].ToString(); }
                    catch { txt_m5.Value = ""; }

                    try { txt_m6.Value = dt.Rows[5][1].ToString(); }
                    catch { txt_m6.Value = ""; }

                    try { txt_m7.Value = dt.Rows[6][1].ToString(); }
                    catch { txt_m7.Value = ""; }

                    try { txt_m8.Value = dt.Rows[7][1].ToString(); }
                    catch { txt_m8.Value = ""; }
                }

            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for telerik Reporting designer support - 
        /// do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fa_std9));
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
            Telerik.Reporting.ReportParameter reportParameter1 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter2 = new Telerik.Reporting.ReportParameter();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.txt_m1 = new Telerik.Reporting.TextBox();
            this.txt_m1_detail = new Telerik.Reporting.TextBox();
            this.txt_m2 = new Telerik.Reporting.TextBox();
            this.txt_m2_detail = new Telerik.Reporting.TextBox();
            this.txt_m3 = new Telerik.Reporting.TextBox();
            this.txt_m3_detail = new Telerik.Reporting.TextBox();
            this.txt_m4 = new Telerik.Reporting.TextBox();
            this.txt_m4_detail = new Telerik.Reporting.TextBox();
            this.txt_m5 = new Telerik.Reporting.TextBox();
            this.txt_m5_detail = new Telerik.Reporting.TextBox();
            this.txt_m6 = new Telerik.Reporting.TextBox();
            this.txt_m6_detail = new Telerik.Reporting.TextBox();
            this.txt_m7 = new Telerik.Reporting.TextBox();
            this.txt_m7_detail = new Telerik.Reporting.TextBox();
            this.txt_m8 = new Telerik.Reporting.TextBox();
            this.txt_m8_detail = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.textBox56 = new Telerik.Reporting.TextBox();
            this.textBox61 = new Telerik.Reporting.TextBox();
            this.DataSource_sub_data = new Telerik.Reporting.SqlDataSource();
            this.lDataSource_fa_detail = new Telerik.Reporting.SqlDataSource();
            this.pageHeader = new Telerik.Reporting.PageHeaderSection();
            this.txt_school_name = new Telerik.Reporting.TextBox();
            this.txt_ac_year = new Telerik.Reporting.TextBox();
            this.txt_sub_name = new Telerik.Reporting.TextBox();
            this.txt_sub = new Telerik.Reporting.TextBox();
            this.txt_std = new Telerik.Reporting.TextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.pageFooter = new Telerik.Reporting.PageFooterSection();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.reportFooterSection1 = new Telerik.Reporting.ReportFooterSection();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.DataSource_fa_detail = new Telerik.Reporting.SqlDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(10.116336822509766D), Telerik.Reporting.Drawing.Unit.Inch(1.6264593601226807D));
            this.textBox5.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox5.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox5.Style.Font.Name = "LMG-Rupen";
            this.textBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14D);
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox5.Value = "S|D";
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(77.31724548339844D), Telerik.Reporting.Drawing.Unit.Inch(1.6264593601226807D));
            this.textBox6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox6.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox6.Style.Font.Name = "LMG-Rupen";
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14D);
            this.textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox6.Value = "lJnFYL\"G]\\ GFD";
            // 
            // txt_m1
            // 
            this.txt_m1.Name = "txt_m1";
            this.txt_m1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.26627781987190247D));
            this.txt_m1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m1.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m1.Style.Font.Bold = false;
            this.txt_m1.Style.Font.Name = "Times New Roman";
            this.txt_m1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txt_m1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_m1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m1.StyleName = "";
            this.txt_m1.Value = "";
            // 
            // txt_m1_detail
            // 
            this.txt_m1_detail.Angle = 270D;
            this.txt_m1_detail.Name = "txt_m1_detail";
            this.txt_m1_detail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(1.077605128288269D));
            this.txt_m1_detail.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m1_detail.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m1_detail.Style.Font.Bold = true;
            this.txt_m1_detail.Style.Font.Name = "Shruti";
            this.txt_m1_detail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txt_m1_detail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m1_detail.StyleName = "";
            // 
            // txt_m2
            // 
            this.txt_m2.Name = "txt_m2";
            this.txt_m2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.26627781987190247D));
            this.txt_m2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m2.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m2.Style.Font.Bold = false;
            this.txt_m2.Style.Font.Name = "Times New Roman";
            this.txt_m2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txt_m2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_m2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m2.StyleName = "";
            this.txt_m2.Value = "";
            // 
            // txt_m2_detail
            // 
            this.txt_m2_detail.Angle = 270D;
            this.txt_m2_detail.Name = "txt_m2_detail";
            this.txt_m2_detail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(1.077605128288269D));
            this.txt_m2_detail.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m2_detail.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m2_detail.Style.Font.Bold = true;
            this.txt_m2_detail.Style.Font.Name = "Shruti";
            this.txt_m2_detail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txt_m2_detail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m2_detail.StyleName = "";
            // 
            // txt_m3
            // 
            this.txt_m3.Name = "txt_m3";
            this.txt_m3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.26627781987190247D));
            this.txt_m3.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m3.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m3.Style.Font.Bold = false;
            this.txt_m3.Style.Font.Name = "Times New Roman";
            this.txt_m3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txt_m3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_m3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m3.StyleName = "";
            this.txt_m3.Value = "";
            // 
            // txt_m3_detail
            // 
            this.txt_m3_detail.Angle = 270D;
            this.txt_m3_detail.Name = "txt_m3_detail";
            this.txt_m3_detail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(1.077605128288269D));
            this.txt_m3_detail.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m3_detail.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m3_detail.Style.Font.Bold = true;
            this.txt_m3_detail.Style.Font.Name = "Shruti";
            this.txt_m3_detail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txt_m3_detail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m3_detail.StyleName = "";
            // 
            // txt_m4
            // 
            this.txt_m4.Name = "txt_m4";
            this.txt_m4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.26627781987190247D));
            this.txt_m4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m4.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m4.Style.Font.Bold = false;
            this.txt_m4.Style.Font.Name = "Times New Roman";
            this.txt_m4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txt_m4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_m4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m4.StyleName = "";
            this.txt_m4.Value = "";
            // 
            // txt_m4_detail
            // 
            this.txt_m4_detail.Angle = 270D;
            this.txt_m4_detail.Name = "txt_m4_detail";
            this.txt_m4_detail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(1.077605128288269D));
            this.txt_m4_detail.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m4_detail.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m4_detail.Style.Font.Bold = true;
            this.txt_m4_detail.Style.Font.Name = "Shruti";
            this.txt_m4_detail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txt_m4_detail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m4_detail.StyleName = "";
            // 
            // txt_m5
            // 
            this.txt_m5.Name = "txt_m5";
            this.txt_m5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.26627781987190247D));
            this.txt_m5.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m5.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m5.Style.Font.Bold = false;
            this.txt_m5.Style.Font.Name = "Times New Roman";
            this.txt_m5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txt_m5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_m5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m5.StyleName = "";
            this.txt_m5.Value = "";
            // 
            // txt_m5_detail
            // 
            this.txt_m5_detail.Angle = 270D;
            this.txt_m5_detail.Name = "txt_m5_detail";
            this.txt_m5_detail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(1.077605128288269D));
            this.txt_m5_detail.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m5_detail.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m5_detail.Style.Font.Bold = true;
            this.txt_m5_detail.Style.Font.Name = "Shruti";
            this.txt_m5_detail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txt_m5_detail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m5_detail.StyleName = "";
            // 
            // txt_m6
            // 
            this.txt_m6.Name = "txt_m6";
            this.txt_m6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.26627781987190247D));
            this.txt_m6.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m6.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m6.Style.Font.Bold = false;
            this.txt_m6.Style.Font.Name = "Times New Roman";
            this.txt_m6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txt_m6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_m6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m6.StyleName = "";
            this.txt_m6.Value = "";
            // 
            // txt_m6_detail
            // 
            this.txt_m6_detail.Angle = 270D;
            this.txt_m6_detail.Name = "txt_m6_detail";
            this.txt_m6_detail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(1.077605128288269D));
            this.txt_m6_detail.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m6_detail.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m6_detail.Style.Font.Bold = true;
            this.txt_m6_detail.Style.Font.Name = "Shruti";
            this.txt_m6_detail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txt_m6_detail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m6_detail.StyleName = "";
            // 
            // txt_m7
            // 
            this.txt_m7.Name = "txt_m7";
            this.txt_m7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.26627781987190247D));
            this.txt_m7.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m7.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m7.Style.Font.Bold = false;
            this.txt_m7.Style.Font.Name = "Times New Roman";
            this.txt_m7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txt_m7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_m7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m7.StyleName = "";
            this.txt_m7.Value = "";
            // 
            // txt_m7_detail
            // 
            this.txt_m7_detail.Angle = 270D;
            this.txt_m7_detail.Name = "txt_m7_detail";
            this.txt_m7_detail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(1.077605128288269D));
            this.txt_m7_detail.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m7_detail.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m7_detail.Style.Font.Bold = true;
            this.txt_m7_detail.Style.Font.Name = "Shruti";
            this.txt_m7_detail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txt_m7_detail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m7_detail.StyleName = "";
            // 
            // txt_m8
            // 
            this.txt_m8.Name = "txt_m8";
            this.txt_m8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.26627781987190247D));
            this.txt_m8.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m8.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m8.Style.Font.Bold = false;
            this.txt_m8.Style.Font.Name = "Times New Roman";
            this.txt_m8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(9D);
            this.txt_m8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_m8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m8.StyleName = "";
            this.txt_m8.Value = "";
            // 
            // txt_m8_detail
            // 
            this.txt_m8_detail.Angle = 270D;
            this.txt_m8_detail.Name = "txt_m8_detail";
            this.txt_m8_detail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(1.077605128288269D));
            this.txt_m8_detail.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.txt_m8_detail.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_m8_detail.Style.Font.Bold = true;
            this.txt_m8_detail.Style.Font.Name = "Shruti";
            this.txt_m8_detail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txt_m8_detail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_m8_detail.StyleName = "";
            // 
            // textBox11
            // 
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(145.6752166748047D), Telerik.Reporting.Drawing.Unit.Inch(0.2825763523578644D));
            this.textBox11.Style.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.textBox11.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox11.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox11.Style.Font.Name = "LMG-Rupen";
            this.textBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14D);
            this.textBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox11.StyleName = "";
            this.textBox11.Value = "5|lJlW VG[ U]6";
            // 
            // textBox56
            // 
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.87013053894043D), Telerik.Reporting.Drawing.Unit.Inch(1.6264593601226807D));
            this.textBox56.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox56.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox56.Style.Font.Name = "Shruti";
            this.textBox56.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14D);
            this.textBox56.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox56.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox56.StyleName = "";
            this.textBox56.Value = "FAના કુલ ગુણ";
            // 
            // textBox61
            // 
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(20.47609519958496D), Telerik.Reporting.Drawing.Unit.Inch(1.6264593601226807D));
            this.textBox61.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox61.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox61.Style.Font.Name = "Shruti";
            this.textBox61.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14D);
            this.textBox61.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox61.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox61.StyleName = "";
            this.textBox61.Value = "૧૦માંથી મળવાપાત્ર ગુણ";
            // 
            // DataSource_sub_data
            // 
            this.DataSource_sub_data.ConnectionString = "attedance_sheet1";
            this.DataSource_sub_data.Name = "DataSource_sub_data";
            this.DataSource_sub_data.SelectCommand = resources.GetString("DataSource_sub_data.SelectCommand");
            // 
            // lDataSource_fa_detail
            // 
            this.lDataSource_fa_detail.ConnectionString = "attedance_sheet1";
            this.lDataSource_fa_detail.Name = "lDataSource_fa_detail";
            this.lDataSource_fa_detail.SelectCommand = "SELECT     fa_kram, fa_detail\r\nFROM         result_fa_mstr\r\nORDER BY fa_kram";
            // 
            // pageHeader
            // 
            this.pageHeader.Height = Telerik.Reporting.Drawing.Unit.Inch(1.1597223281860352D);
            this.pageHeader.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.txt_school_name,
            this.txt_ac_year,
            this.txt_sub_name,
            this.txt_sub,
            this.txt_std});
            this.pageHeader.Name = "pageHeader";
            // 
            // txt_school_name
            // 
            this.txt_school_name.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.txt_school_name.Name = "txt_school_name";
            this.txt_school_name.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(10.726614952087402D), Telerik.Reporting.Drawing.Unit.Inch(0.3597222864627838D));
            this.txt_school_name.Style.BackgroundColor = System.Drawing.Color.Silver;
            this.txt_school_name.Style.Font.Bold = true;
            this.txt_school_name.Style.Font.Name = "Shruti";
            this.txt_school_name.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(18D);
            this.txt_school_name.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_school_name.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txt_school_name.Value = "શાળાનું નામ";
            // 
            // txt_ac_year
            // 
            this.txt_ac_year.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.3597222864627838D));
            this.txt_ac_year.Name = "txt_ac_year";
            this.txt_ac_year.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(10.726614952087402D), Telerik.Reporting.Drawing.Unit.Inch(0.2999999225139618D));
            this.txt_ac_year.Style.Font.Bold = true;
            this.txt_ac_year.Style.Font.Name = "Shruti";
            this.txt_ac_year.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14D);
            this.txt_ac_year.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_ac_year.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_ac_year.Value = "FA-1 : (2010-2011)";
            // 
            // txt_sub_name
            // 
            this.txt_sub_name.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.9577484130859375E-05D), Telerik.Reporting.Drawing.Unit.Inch(0.6930556297302246D));
            this.txt_sub_name.Name = "txt_sub_name";
            this.txt_sub_name.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(4.999960422515869D), Telerik.Reporting.Drawing.Unit.Inch(0.3333333432674408D));
            this.txt_sub_name.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txt_sub_name.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_sub_name.Style.Font.Bold = true;
            this.txt_sub_name.Style.Font.Name = "Shruti";
            this.txt_sub_name.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txt_sub_name.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.txt_sub_name.Value = "વિષય શિક્ષકનું નામ :";
            // 
            // txt_sub
            // 
            this.txt_sub.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.400000095367432D), Telerik.Reporting.Drawing.Unit.Inch(0.6930556297302246D));
            this.txt_sub.Name = "txt_sub";
            this.txt_sub.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(3.5000009536743164D), Telerik.Reporting.Drawing.Unit.Inch(0.3333333432674408D));
            this.txt_sub.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txt_sub.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_sub.Style.Font.Bold = true;
            this.txt_sub.Style.Font.Name = "Shruti";
            this.txt_sub.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txt_sub.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.txt_sub.Value = "વિષય :";
            // 
            // txt_std
            // 
            this.txt_std.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.900078773498535D), Telerik.Reporting.Drawing.Unit.Inch(0.6930556297302246D));
            this.txt_std.Name = "txt_std";
            this.txt_std.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.720315933227539D), Telerik.Reporting.Drawing.Unit.Inch(0.3333333432674408D));
            this.txt_std.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txt_std.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.txt_std.Style.Font.Bold = true;
            this.txt_std.Style.Font.Name = "Shruti";
            this.txt_std.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txt_std.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txt_std.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.txt_std.Value = "ધોરણ :";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Inch(1.8749208450317383D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1});
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(10.116336822509766D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(77.3172378540039D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(18.87013053894043D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Mm(20.47609519958496D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Inch(0.24846164882183075D)));
            this.table1.Body.SetCellContent(0, 0, this.textBox8);
            this.table1.Body.SetCellContent(0, 1, this.textBox9);
            this.table1.Body.SetCellContent(0, 2, this.textBox1);
            this.table1.Body.SetCellContent(0, 3, this.textBox2);
            this.table1.Body.SetCellContent(0, 4, this.textBox3);
            this.table1.Body.SetCellContent(0, 5, this.textBox4);
            this.table1.Body.SetCellContent(0, 6, this.textBox10);
            this.table1.Body.SetCellContent(0, 7, this.textBox12);
            this.table1.Body.SetCellContent(0, 8, this.textBox13);
            this.table1.Body.SetCellContent(0, 9, this.textBox15);
            this.table1.Body.SetCellContent(0, 10, this.textBox17);
            this.table1.Body.SetCellContent(0, 11, this.textBox19);
            tableGroup1.ReportItem = this.textBox5;
            tableGroup2.ReportItem = this.textBox6;
            tableGroup5.Name = "Group9";
            tableGroup5.ReportItem = this.txt_m1;
            tableGroup4.ChildGroups.Add(tableGroup5);
            tableGroup4.Name = "Group18";
            tableGroup4.ReportItem = this.txt_m1_detail;
            tableGroup7.Name = "Group10";
            tableGroup7.ReportItem = this.txt_m2;
            tableGroup6.ChildGroups.Add(tableGroup7);
            tableGroup6.Name = "Group19";
            tableGroup6.ReportItem = this.txt_m2_detail;
            tableGroup9.Name = "Group11";
            tableGroup9.ReportItem = this.txt_m3;
            tableGroup8.ChildGroups.Add(tableGroup9);
            tableGroup8.Name = "Group20";
            tableGroup8.ReportItem = this.txt_m3_detail;
            tableGroup11.Name = "Group12";
            tableGroup11.ReportItem = this.txt_m4;
            tableGroup10.ChildGroups.Add(tableGroup11);
            tableGroup10.Name = "Group21";
            tableGroup10.ReportItem = this.txt_m4_detail;
            tableGroup13.Name = "Group13";
            tableGroup13.ReportItem = this.txt_m5;
            tableGroup12.ChildGroups.Add(tableGroup13);
            tableGroup12.Name = "Group22";
            tableGroup12.ReportItem = this.txt_m5_detail;
            tableGroup15.Name = "Group14";
            tableGroup15.ReportItem = this.txt_m6;
            tableGroup14.ChildGroups.Add(tableGroup15);
            tableGroup14.Name = "Group23";
            tableGroup14.ReportItem = this.txt_m6_detail;
            tableGroup17.Name = "Group15";
            tableGroup17.ReportItem = this.txt_m7;
            tableGroup16.ChildGroups.Add(tableGroup17);
            tableGroup16.Name = "Group24";
            tableGroup16.ReportItem = this.txt_m7_detail;
            tableGroup19.Name = "Group37";
            tableGroup19.ReportItem = this.txt_m8;
            tableGroup18.ChildGroups.Add(tableGroup19);
            tableGroup18.Name = "Group35";
            tableGroup18.ReportItem = this.txt_m8_detail;
            tableGroup3.ChildGroups.Add(tableGroup4);
            tableGroup3.ChildGroups.Add(tableGroup6);
            tableGroup3.ChildGroups.Add(tableGroup8);
            tableGroup3.ChildGroups.Add(tableGroup10);
            tableGroup3.ChildGroups.Add(tableGroup12);
            tableGroup3.ChildGroups.Add(tableGroup14);
            tableGroup3.ChildGroups.Add(tableGroup16);
            tableGroup3.ChildGroups.Add(tableGroup18);
            tableGroup3.Name = "Group1";
            tableGroup3.ReportItem = this.textBox11;
            tableGroup20.Name = "Group38";
            tableGroup20.ReportItem = this.textBox56;
            tableGroup21.Name = "Group42";
            tableGroup21.ReportItem = this.textBox61;
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup20);
            this.table1.ColumnGroups.Add(tableGroup21);
            this.table1.ColumnHeadersPrintOnEveryPage = true;
            this.table1.DataSource = this.DataSource_fa_detail;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox8,
            this.textBox9,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox10,
            this.textBox12,
            this.textBox13,
            this.textBox15,
            this.textBox17,
            this.textBox19,
            this.textBox5,
            this.textBox6,
            this.textBox11,
            this.txt_m1_detail,
            this.txt_m1,
            this.txt_m2_detail,
            this.txt_m2,
            this.txt_m3_detail,
            this.txt_m3,
            this.txt_m4_detail,
            this.txt_m4,
            this.txt_m5_detail,
            this.txt_m5,
            this.txt_m6_detail,
            this.txt_m6,
            this.txt_m7_detail,
            this.txt_m7,
            this.txt_m8_detail,
            this.txt_m8,
            this.textBox56,
            this.textBox61});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.9577484130859375E-05D), Telerik.Reporting.Drawing.Unit.Inch(3.6839000738808636E-09D));
            this.table1.Name = "table1";
            tableGroup22.Grouping.AddRange(new Telerik.Reporting.Data.Grouping[] {
            new Telerik.Reporting.Data.Grouping("")});
            tableGroup22.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup22);
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(272.45501708984375D), Telerik.Reporting.Drawing.Unit.Inch(1.8749208450317383D));
            // 
            // textBox8
            // 
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(10.116336822509766D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox8.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox8.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox8.Style.Font.Name = "Times New Roman";
            this.textBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox8.Value = "= Fields.reg12_k";
            // 
            // textBox9
            // 
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(77.31724548339844D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox9.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox9.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox9.Style.Font.Name = "Shruti";
            this.textBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.textBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox9.Value = "= Fields.sirname+\' \'+ Fields.student_name+\' \'+ Fields.father_name";
            // 
            // textBox1
            // 
            this.textBox1.Format = "{0:0}";
            this.textBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(3.5999608039855957D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox1.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox1.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox1.Style.Font.Name = "Times New Roman";
            this.textBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox1.StyleName = "";
            this.textBox1.Value = "=Fields.fa_1";
            // 
            // textBox2
            // 
            this.textBox2.Format = "{0:0}";
            this.textBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(4.399960517883301D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox2.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox2.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox2.Style.Font.Name = "Times New Roman";
            this.textBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox2.StyleName = "";
            this.textBox2.Value = "=Fields.fa_2";
            // 
            // textBox3
            // 
            this.textBox3.Format = "{0:0}";
            this.textBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.099960803985596D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox3.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox3.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox3.Style.Font.Name = "Times New Roman";
            this.textBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox3.StyleName = "";
            this.textBox3.Value = "=Fields.fa_3";
            // 
            // textBox4
            // 
            this.textBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(5.799960613250732D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox4.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox4.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox4.Style.Font.Name = "Times New Roman";
            this.textBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox4.StyleName = "";
            this.textBox4.Value = "=Fields.fa_4";
            // 
            // textBox10
            // 
            this.textBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(6.499960899353027D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox10.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox10.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox10.Style.Font.Name = "Times New Roman";
            this.textBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox10.StyleName = "";
            this.textBox10.Value = "=Fields.fa_5";
            // 
            // textBox12
            // 
            this.textBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.199960708618164D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox12.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox12.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox12.Style.Font.Name = "Times New Roman";
            this.textBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox12.StyleName = "";
            this.textBox12.Value = "=Fields.fa_6";
            // 
            // textBox13
            // 
            this.textBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(7.899961471557617D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox13.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox13.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox13.Style.Font.Name = "Times New Roman";
            this.textBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox13.StyleName = "";
            this.textBox13.Value = "=Fields.fa_7";
            // 
            // textBox15
            // 
            this.textBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.599961280822754D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.209402084350586D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox15.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox15.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox15.Style.Font.Name = "Times New Roman";
            this.textBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox15.StyleName = "";
            this.textBox15.Value = "=Fields.fa_8";
            // 
            // textBox17
            // 
            this.textBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(9.29996109008789D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(18.87013053894043D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox17.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox17.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox17.Style.Font.Name = "Times New Roman";
            this.textBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14D);
            this.textBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox17.StyleName = "";
            this.textBox17.Value = "=Fields.total";
            // 
            // textBox19
            // 
            this.textBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(10.29996109008789D), Telerik.Reporting.Drawing.Unit.Inch(1.8999216556549072D));
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Mm(20.47609519958496D), Telerik.Reporting.Drawing.Unit.Inch(0.24846161901950836D));
            this.textBox19.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox19.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.25D);
            this.textBox19.Style.Font.Bold = true;
            this.textBox19.Style.Font.Name = "Times New Roman";
            this.textBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(14D);
            this.textBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox19.StyleName = "";
            this.textBox19.Value = "=Fields.out_of_10";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = Telerik.Reporting.Drawing.Unit.Inch(0.6999216079711914D);
            this.pageFooter.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox7,
            this.textBox14,
            this.textBox16});
            this.pageFooter.Name = "pageFooter";
            // 
            // textBox7
            // 
            this.textBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.39992189407348633D));
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(1.5999999046325684D), Telerik.Reporting.Drawing.Unit.Inch(0.2999997138977051D));
            this.textBox7.Style.Font.Bold = true;
            this.textBox7.Style.Font.Name = "Shruti";
            this.textBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox7.Value = "વિષય શિક્ષકની સહી";
            // 
            // textBox14
            // 
            this.textBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(8.200000762939453D), Telerik.Reporting.Drawing.Unit.Inch(0.39992189407348633D));
            this.textBox14.Name = "textBox7";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(2.4000015258789062D), Telerik.Reporting.Drawing.Unit.Inch(0.2999997138977051D));
            this.textBox14.Style.Font.Bold = true;
            this.textBox14.Style.Font.Name = "Shruti";
            this.textBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox14.Value = "આચાર્ય/સુપરવાઈઝરની સહી";
            // 
            // textBox16
            // 
            this.textBox16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0.4999219477176666D));
            this.textBox16.Name = "textBox31";
            this.textBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(10.726654052734375D), Telerik.Reporting.Drawing.Unit.Inch(0.1999996453523636D));
            this.textBox16.Style.Font.Bold = true;
            this.textBox16.Style.Font.Name = "Times New Roman";
            this.textBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox16.Value = "=PageNumber+ \' / \' +PageCount ";
            // 
            // reportFooterSection1
            // 
            this.reportFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Inch(0.14027738571166992D);
            this.reportFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox18});
            this.reportFooterSection1.Name = "reportFooterSection1";
            // 
            // textBox18
            // 
            this.textBox18.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Inch(0D), Telerik.Reporting.Drawing.Unit.Inch(0D));
            this.textBox18.Name = "textBox32";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Inch(10.726654052734375D), Telerik.Reporting.Drawing.Unit.Inch(0.14027738571166992D));
            this.textBox18.Style.Font.Name = "Times New Roman";
            this.textBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.textBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox18.Value = "--- End ---";
            // 
            // DataSource_fa_detail
            // 
            this.DataSource_fa_detail.ConnectionString = "attedance_sheet1";
            this.DataSource_fa_detail.Name = "DataSource_fa_detail";
            this.DataSource_fa_detail.SelectCommand = resources.GetString("DataSource_fa_detail.SelectCommand");
            // 
            // fa_std9
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeader,
            this.detail,
            this.pageFooter,
            this.reportFooterSection1});
            this.PageSettings.Landscape = true;
            this.PageSettings.Margins.Bottom = Telerik.Reporting.Drawing.Unit.Mm(6D);
            this.PageSettings.Margins.Left = Telerik.Reporting.Drawing.Unit.Inch(0.7300000190734863D);
            this.PageSettings.Margins.Right = Telerik.Reporting.Drawing.Unit.Mm(6D);
            this.PageSettings.Margins.Top = Telerik.Reporting.Drawing.Unit.Mm(6D);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            reportParameter1.AllowBlank = false;
            reportParameter1.AvailableValues.DataSource = this.DataSource_sub_data;
            reportParameter1.AvailableValues.DisplayMember = "= Fields.sub_name";
            reportParameter1.AvailableValues.ValueMember = "= Fields.sub_id";
            reportParameter1.Name = "Subject";
            reportParameter1.Text = "વિષય ";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter1.Visible = true;
            reportParameter2.AllowBlank = false;
            reportParameter2.AvailableValues.DataSource = this.lDataSource_fa_detail;
            reportParameter2.AvailableValues.DisplayMember = "= Fields.fa_detail";
            reportParameter2.AvailableValues.ValueMember = "= Fields.fa_kram";
            reportParameter2.Name = "Fa";
            reportParameter2.Text = "FA. ";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter2.Visible = true;
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = Telerik.Reporting.Drawing.Unit.Inch(10.726654052734375D);
            this.NeedDataSource += new System.EventHandler(this.fa_std9_NeedDataSource);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        private PageHeaderSection pageHeader;
        private DetailSection detail;
        private PageFooterSection pageFooter;
        private TextBox txt_school_name;
        private TextBox txt_sub_name;
        private TextBox txt_sub;
        private TextBox txt_std;
        /// <summary>
        /// Its body columns run in order: reg12_k, the name, fa_1 to fa_8, total and out_of_10. The
        /// column header groups follow the same order.
        /// </summary>
        private Table table1;
        private TextBox textBox8;
        private TextBox textBox9;
        private TextBox textBox5;
        private TextBox textBox6;
        /// <summary>
        /// Each txt_mN is a child header group under txt_mN_detail, so each pair stacks above the
        /// Nth mark column.
        /// </summary>
        private TextBox txt_m1;
        private TextBox txt_m1_detail;
        private TextBox textBox11;
        private TextBox txt_m2;
        private TextBox txt_m2_detail;
        private TextBox txt_m3;
        private TextBox txt_m3_detail;
        private TextBox txt_m4;
        private TextBox txt_m4_detail;
        private TextBox txt_m5;
        private TextBox txt_m5_detail;
        private TextBox txt_m6;
        private TextBox txt_m6_detail;
        private TextBox txt_m7;
        private TextBox txt_m7_detail;
        private TextBox txt_m8;
        private TextBox txt_m8_detail;
        private TextBox textBox56;
        private TextBox textBox61;
        private TextBox textBox7;
        private TextBox textBox14;
        private TextBox textBox16;
        private ReportFooterSection reportFooterSection1;
        private TextBox textBox18;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox10;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox15;
        private TextBox textBox17;
        private TextBox textBox19;
        /// <summary>
        /// Supplies the Subject parameter's choices, with sub_id values shown as sub_name. Its
        /// query is read from resources.
        /// </summary>
        private SqlDataSource DataSource_sub_data;
        /// <summary>
        /// Supplies the Fa parameter's choices from result_fa_mstr, with fa_kram values shown as
        /// fa_detail.
        /// </summary>
        private SqlDataSource lDataSource_fa_detail;
        private TextBox txt_ac_year;
        /// <summary>
        /// Row source for table1, with its query read from resources. The constructor's filters
        /// then narrow its rows.
        /// </summary>
        private SqlDataSource DataSource_fa_detail;
    }
}
