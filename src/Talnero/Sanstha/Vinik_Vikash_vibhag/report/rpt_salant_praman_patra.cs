/*
 * Defines a Telerik report that lays out one A4 page per row of the praman_patra SQL source over a
 * background image. Most grade cells are left empty. The cells for std ids 58, 59 and 66 call the
 * static helpers below from report expressions, so each of those cells runs its own database
 * queries for every student row. The constructor narrows the rows using values held in
 * globel_variable, so those values must be set before the report is created. It also fills the
 * village and year boxes once for all pages.
 */
namespace Talnero.report
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;

    public class rpt_salant_praman_patra : Telerik.Reporting.Report
    {
        private DetailSection detail;
        private TextBox textBox3;
        /// <summary>
        /// The report's DataSource; its select command is stored in the resource file, and the
        /// constructor's filters are applied to its rows.
        /// </summary>
        private SqlDataSource praman_patra;
        private TextBox ac_year_std1;
        private TextBox std_1_gujarati;
        private TextBox std_1_ganit;
        private TextBox std_1_env;
        private TextBox std_1_hindi;
        private TextBox std_1_eng;
        private TextBox std_1_science;
        private TextBox std_1_social;
        private TextBox std_1_personality;
        private TextBox ac_year_std2;
        private TextBox ac_year_std3;
        private TextBox ac_year_std4;
        private TextBox ac_year_std5;
        private TextBox ac_year_std6;
        private TextBox ac_year_std7;
        private TextBox ac_year_std8;
        private TextBox std_2_gujarati;
        private TextBox std_3_gujarati;
        private TextBox std_4_gujarati;
        private TextBox std_5_gujarati;
        private TextBox std_6_gujarati;
        private TextBox std_7_gujarati;
        private TextBox std_8_gujarati;
        private TextBox textBox25;
        /// <summary>
        /// The designer gives this box the placeholder "ગામ"; the constructor replaces it with
        /// globel_variable.mandal_village.
        /// </summary>
        private TextBox txt_village;
        private TextBox std_2_ganit;
        private TextBox std_2_env;
        private TextBox std_2_hindi;
        private TextBox std_2_eng;
        private TextBox std_2_science;
        private TextBox std_2_social;
        private TextBox std_2_personality;
        private TextBox std_3_ganit;
        private TextBox std_3_env;
        private TextBox std_3_hindi;
        private TextBox std_3_eng;
        private TextBox std_3_science;
        private TextBox std_3_social;
        private TextBox std_3_personality;
        private TextBox std_4_ganit;
        private TextBox std_4_env;
        private TextBox std_4_hindi;
        private TextBox std_4_eng;
        private TextBox std_4_science;
        private TextBox std_4_social;
        private TextBox std_4_personality;
        private TextBox std_5_ganit;
        private TextBox std_5_env;
        private TextBox std_5_hindi;
        private TextBox std_5_eng;
        private TextBox std_5_science;
        private TextBox std_5_social;
        private TextBox std_5_personality;
        private TextBox std_6_ganit;
        private TextBox std_6_env;
        private TextBox std_6_hindi;
        private TextBox std_6_eng;
        private TextBox std_6_science;
        private TextBox std_6_social;
        private TextBox std_6_personality;
        private TextBox std_7_ganit;
        private TextBox std_7_env;
        private TextBox std_7_hindi;
        private TextBox std_7_eng;
        private TextBox std_7_science;
        private TextBox std_7_social;
        private TextBox std_7_personality;
        private TextBox std_8_ganit;
        private TextBox std_8_env;
        private TextBox std_8_hindi;
        private TextBox std_8_eng;
        private TextBox std_8_science;
        private TextBox std_8_social;
        private TextBox std_8_personality;
        /// <summary>
        /// The image is not stored in the report; the expression "=LoadImage()" reads it from disk
        /// at render time.
        /// </summary>
        private PictureBox pictureBox1;
        private TextBox txt_year;
        private Shape shape1;
        private TextBox textBox1;
        public rpt_salant_praman_patra()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // The global values are pasted into the expression text. ac_year is wrapped in quotes
            // and compared as a string; cls_id and std_id go in unquoted, so they are compared as
            // numbers.
            this.Filters.AddRange(new Telerik.Reporting.Data.Filter[] { new Telerik.Reporting.Data.Filter("=Fields.ac_year", Telerik.Reporting.Data.FilterOperator.Equal, "='" + globel_variable.ac_year + "'"), new Telerik.Reporting.Data.Filter("=Fields.cls_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.cls_id), new Telerik.Reporting.Data.Filter("=Fields.std_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.std_id) });
            this.txt_village.Value = globel_variable.mandal_village;

            // ac_year must contain a '-', or ac_year[1] throws during construction.
            string[] ac_year = globel_variable.ac_year.Split('-');

            // The year is shown as "૨૦" plus the part after the hyphen, so "2015-16" becomes
            // "૨૦16".
            txt_year.Value = "૨૦" + ac_year[1].ToString();
        }

        /// <summary>
        /// Builds the path as start_up_path + \report_image\ + file_path and decodes the image from
        /// a file stream; a missing file throws while the report renders.
        /// </summary>
        public static System.Drawing.Image LoadImage()
        {
            string path = string.Empty;
            path = globel_variable.start_up_path + @"\report_image\" + globel_variable.file_path;
            return Image.FromStream(System.IO.File.OpenRead(path)); // opened as a stream: Mono's FromFile takes no \ in the path
        }

        /// <summary>
        /// Adds up three separate sums for one student, std and subject: one from the formal
        /// results table, one from the non-formal totals table and one from the sw detail table.
        /// For example 40 + 25 + 10 gives 75. The grade cells pass this total to
        /// gred_for_rpt.get_marks_200.
        /// </summary>
        public static int get_marks(int student_id, int std_id, int sub_id)
        {
            connection obj = new connection();
            System.Data.DataTable dt = obj.select("SELECT SUM(marks) AS Expr1 FROM result_regu_oupcharik_muliyankan WHERE(student_id=" + student_id + ")AND(std_id=" + std_id + ")AND(sub_id=" + sub_id + ")");

            int marks = 0;
            int total = 0;
            int n = 0;

            // A SUM query with no GROUP BY returns one row even when no rows match, so this check
            // normally passes and the other two queries run.
            if (dt.Rows.Count > 0)
            {
                try
                {
                    // When nothing matches, SUM returns NULL, which becomes an empty string.
                    // int.Parse then throws, the empty catch swallows it, and this part stays 0;
                    // the same happens for the next two sums.
                    marks = int.Parse(dt.Rows[0][0].ToString());
                }
                catch
                {
                }

                dt = obj.select("SELECT SUM(total) AS Expr1 FROM result_regu_unoupcharik_total WHERE(student_id =" + student_id + ")AND(sub_id =" + sub_id + ") AND (std_id =" + std_id + ")");

                try
                {
                    total = int.Parse(dt.Rows[0][0].ToString());
                }
                catch
                {
                }

                dt = obj.select("SELECT SUM(total_marks) AS Expr1 FROM result_regu_sw_detail WHERE(std_id =" + std_id + ") AND (sub_id =" + sub_id + ") AND (student_id =" + student_id + ")");

                try
                {
                    n = int.Parse(dt.Rows[0][0].ToString());
                }
                catch
                {
                }
            }

            return marks + n + total;
        }

        /// <summary>
        /// Joins the four chhetra tables on student_id, each limited to the given std. It adds the
        /// totals of tables 1 to 3 and halves the result; table 4 only decides whether the student
        /// matches at all. The value goes to gred_for_rpt.get_marks_400.
        /// </summary>
        public static int get_marks_vyakti_twa(int student_id, int std_id)
        {
            connection obj = new connection();
            System.Data.DataTable dt = obj.select("SELECT (SUM(result_regu_chhetra1.total) + SUM(result_regu_chhetra2.total) + SUM(result_regu_chhetra3.total)) / 2 AS Expr2 FROM(((result_regu_chhetra1 INNER JOIN result_regu_chhetra2 ON result_regu_chhetra1.student_id = result_regu_chhetra2.student_id) INNER JOIN result_regu_chhetra3 ON result_regu_chhetra1.student_id = result_regu_chhetra3.student_id) INNER JOIN result_regu_chhetra4 ON result_regu_chhetra3.student_id = result_regu_chhetra4.student_id)WHERE(result_regu_chhetra1.student_id =" + student_id + ") AND (result_regu_chhetra1.std_id =" + std_id + ") AND (result_regu_chhetra2.std_id =" + std_id + ")AND(result_regu_chhetra3.std_id =" + std_id + ") AND (result_regu_chhetra4.std_id=" + std_id + ")");

            int marks = 0;

            if (dt.Rows.Count > 0)
            {
                try
                {
                    // The sum is parsed as a decimal and rounded half away from zero, so 125.5
                    // becomes 126 and 125.4 becomes 125. If no row matches or the value is NULL,
                    // the result stays 0.
                    marks = (int)Math.Round(decimal.Parse(dt.Rows[0][0].ToString()), MidpointRounding.AwayFromZero);
                }
                catch
                {
                }
            }

            return marks;
        }

        /// <summary>
        /// Returns ac_year from the first jatwari row for this student and std, or an empty string
        /// when there is no row, because the throwing Rows[0] is caught. The cells ac_year_std6 to
        /// ac_year_std8 call it with std ids 58, 59 and 66.
        /// </summary>
        public static string get_ac_year(int student_id, int std_id)
        {
            connection obj = new connection();
            System.Data.DataTable dt = obj.select("SELECT ac_year FROM jatwari WHERE(student_id =" + student_id + ") AND (std_id =" + std_id + ")");

            string ac_year = string.Empty;

            try
            {
                ac_year = dt.Rows[0][0].ToString();
            }
            catch
            {
            }

            return ac_year;
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rpt_salant_praman_patra));
            this.detail = new Telerik.Reporting.DetailSection();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.ac_year_std1 = new Telerik.Reporting.TextBox();
            this.std_1_gujarati = new Telerik.Reporting.TextBox();
            this.std_1_ganit = new Telerik.Reporting.TextBox();
            this.std_1_env = new Telerik.Reporting.TextBox();
            this.std_1_hindi = new Telerik.Reporting.TextBox();
            this.std_1_eng = new Telerik.Reporting.TextBox();
            this.std_1_science = new Telerik.Reporting.TextBox();
            this.std_1_social = new Telerik.Reporting.TextBox();
            this.std_1_personality = new Telerik.Reporting.TextBox();
            this.ac_year_std2 = new Telerik.Reporting.TextBox();
            this.ac_year_std3 = new Telerik.Reporting.TextBox();
            this.ac_year_std4 = new Telerik.Reporting.TextBox();
            this.ac_year_std5 = new Telerik.Reporting.TextBox();
            this.ac_year_std6 = new Telerik.Reporting.TextBox();
            this.ac_year_std7 = new Telerik.Reporting.TextBox();
            this.ac_year_std8 = new Telerik.Reporting.TextBox();
            this.std_2_gujarati = new Telerik.Reporting.TextBox();
            this.std_3_gujarati = new Telerik.Reporting.TextBox();
            this.std_4_gujarati = new Telerik.Reporting.TextBox();
            this.std_5_gujarati = new Telerik.Reporting.TextBox();
            this.std_6_gujarati = new Telerik.Reporting.TextBox();
            this.std_7_gujarati = new Telerik.Reporting.TextBox();
            this.std_8_gujarati = new Telerik.Reporting.TextBox();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.txt_village = new Telerik.Reporting.TextBox();
            this.std_2_ganit = new Telerik.Reporting.TextBox();
            this.std_2_env = new Telerik.Reporting.TextBox();
            this.std_2_hindi = new Telerik.Reporting.TextBox();
            this.std_2_eng = new Telerik.Reporting.TextBox();
            this.std_2_science = new Telerik.Reporting.TextBox();
            this.std_2_social = new Telerik.Reporting.TextBox();
            this.std_2_personality = new Telerik.Reporting.TextBox();
            this.std_3_ganit = new Telerik.Reporting.TextBox();
            this.std_3_env = new Telerik.Reporting.TextBox();
            this.std_3_hindi = new Telerik.Reporting.TextBox();
            this.std_3_eng = new Telerik.Reporting.TextBox();
            this.std_3_science = new Telerik.Reporting.TextBox();
            this.std_3_social = new Telerik.Reporting.TextBox();
            this.std_3_personality = new Telerik.Reporting.TextBox();
            this.std_4_ganit = new Telerik.Reporting.TextBox();
            this.std_4_env = new Telerik.Reporting.TextBox();
            this.std_4_hindi = new Telerik.Reporting.TextBox();
            this.std_4_eng = new Telerik.Reporting.TextBox();
            this.std_4_science = new Telerik.Reporting.TextBox();
            this.std_4_social = new Telerik.Reporting.TextBox();
            this.std_4_personality = new Telerik.Reporting.TextBox();
            this.std_5_ganit = new Telerik.Reporting.TextBox();
            this.std_5_env = new Telerik.Reporting.TextBox();
            this.std_5_hindi = new Telerik.Reporting.TextBox();
            this.std_5_eng = new Telerik.Reporting.TextBox();
            this.std_5_science = new Telerik.Reporting.TextBox();
            this.std_5_social = new Telerik.Reporting.TextBox();
            this.std_5_personality = new Telerik.Reporting.TextBox();
            this.std_6_ganit = new Telerik.Reporting.TextBox();
            this.std_6_env = new Telerik.Reporting.TextBox();
            this.std_6_hindi = new Telerik.Reporting.TextBox();
            this.std_6_eng = new Telerik.Reporting.TextBox();
            this.std_6_science = new Telerik.Reporting.TextBox();
            this.std_6_social = new Telerik.Reporting.TextBox();
            this.std_6_personality = new Telerik.Reporting.TextBox();
            this.std_7_ganit = new Telerik.Reporting.TextBox();
            this.std_7_env = new Telerik.Reporting.TextBox();
            this.std_7_hindi = new Telerik.Reporting.TextBox();
            this.std_7_eng = new Telerik.Reporting.TextBox();
            this.std_7_science = new Telerik.Reporting.TextBox();
            this.std_7_social = new Telerik.Reporting.TextBox();
            this.std_7_personality = new Telerik.Reporting.TextBox();
            this.std_8_ganit = new Telerik.Reporting.TextBox();
            this.std_8_env = new Telerik.Reporting.TextBox();
            this.std_8_hindi = new Telerik.Reporting.TextBox();
            this.std_8_eng = new Telerik.Reporting.TextBox();
            this.std_8_science = new Telerik.Reporting.TextBox();
            this.std_8_social = new Telerik.Reporting.TextBox();
            this.std_8_personality = new Telerik.Reporting.TextBox();
            this.pictureBox1 = new Telerik.Reporting.PictureBox();
            this.praman_patra = new Telerik.Reporting.SqlDataSource();
            this.txt_year = new Telerik.Reporting.TextBox();
            this.shape1 = new Telerik.Reporting.Shape();
            this.textBox1 = new Telerik.Reporting.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = new Telerik.Reporting.Drawing.Unit(11.685417175292969D, Telerik.Reporting.Drawing.UnitType.Inch);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox3,
            this.ac_year_std1,
            this.std_1_gujarati,
            this.std_1_ganit,
            this.std_1_env,
            this.std_1_hindi,
            this.std_1_eng,
            this.std_1_science,
            this.std_1_social,
            this.std_1_personality,
            this.ac_year_std2,
            this.ac_year_std3,
            this.ac_year_std4,
            this.ac_year_std5,
            this.ac_year_std6,
            this.ac_year_std7,
            this.ac_year_std8,
            this.std_2_gujarati,
            this.std_3_gujarati,
            this.std_4_gujarati,
            this.std_5_gujarati,
            this.std_6_gujarati,
            this.std_7_gujarati,
            this.std_8_gujarati,
            this.textBox25,
            this.txt_village,
            this.std_2_ganit,
            this.std_2_env,
            this.std_2_hindi,
            this.std_2_eng,
            this.std_2_science,
            this.std_2_social,
            this.std_2_personality,
            this.std_3_ganit,
            this.std_3_env,
            this.std_3_hindi,
            this.std_3_eng,
            this.std_3_science,
            this.std_3_social,
            this.std_3_personality,
            this.std_4_ganit,
            this.std_4_env,
            this.std_4_hindi,
            this.std_4_eng,
            this.std_4_science,
            this.std_4_social,
            this.std_4_personality,
            this.std_5_ganit,
            this.std_5_env,
            this.std_5_hindi,
            this.std_5_eng,
            this.std_5_science,
            this.std_5_social,
            this.std_5_personality,
            this.std_6_ganit,
            this.std_6_env,
            this.std_6_hindi,
            this.std_6_eng,
            this.std_6_science,
            this.std_6_social,
            this.std_6_personality,
            this.std_7_ganit,
            this.std_7_env,
            this.std_7_hindi,
            this.std_7_eng,
            this.std_7_science,
            this.std_7_social,
            this.std_7_personality,
            this.std_8_ganit,
            this.std_8_env,
            this.std_8_hindi,
            this.std_8_eng,
            this.std_8_science,
            this.std_8_social,
            this.std_8_personality,
            this.pictureBox1,
            this.txt_year,
            this.shape1,
            this.textBox1});
            this.detail.Name = "detail";
            this.detail.PageBreak = Telerik.Reporting.PageBreak.After;
            this.detail.Style.BackgroundImage.ImageData = ((System.Drawing.Image)(resources.GetObject("detail.Style.BackgroundImage.ImageData")));
            this.detail.Style.BackgroundImage.MimeType = "image/gif";
            this.detail.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            // 
            // textBox3
            // 
            this.textBox3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(115.46416473388672D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(80.25695037841797D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(82.65584564208984D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(6.773337364196777D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.textBox3.Style.Font.Bold = true;
            this.textBox3.Style.Font.Name = "Shruti";
            this.textBox3.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox3.Value = "=Fields.Student_name";
            // 
            // ac_year_std1
            // 
            this.ac_year_std1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(32.84360885620117D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(139.70001220703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std1.Name = "ac_year_std1";
            this.ac_year_std1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(16.933332443237305D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std1.Style.Font.Bold = true;
            this.ac_year_std1.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.ac_year_std1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.ac_year_std1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.ac_year_std1.Value = "";
            // 
            // std_1_gujarati
            // 
            this.std_1_gujarati.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(53.163612365722656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(139.70001220703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_gujarati.Name = "std_1_gujarati";
            this.std_1_gujarati.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_gujarati.Style.Font.Bold = true;
            this.std_1_gujarati.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_1_gujarati.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_1_gujarati.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_1_gujarati.Value = "";
            // 
            // std_1_ganit
            // 
            this.std_1_ganit.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(70.0969467163086D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(139.70001220703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_ganit.Name = "std_1_ganit";
            this.std_1_ganit.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_ganit.Style.Font.Bold = true;
            this.std_1_ganit.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_1_ganit.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_1_ganit.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_1_ganit.Value = "";
            // 
            // std_1_env
            // 
            this.std_1_env.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(87.0302734375D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(139.70001220703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_env.Name = "std_1_env";
            this.std_1_env.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_env.Style.Font.Bold = true;
            this.std_1_env.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_1_env.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_1_env.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_1_env.Value = "";
            // 
            // std_1_hindi
            // 
            this.std_1_hindi.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(103.96360778808594D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(139.70001220703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_hindi.Name = "std_1_hindi";
            this.std_1_hindi.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_hindi.Style.Font.Bold = true;
            this.std_1_hindi.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_1_hindi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_1_hindi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_1_hindi.Value = "";
            // 
            // std_1_eng
            // 
            this.std_1_eng.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(120.89694213867188D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(139.70001220703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_eng.Name = "std_1_eng";
            this.std_1_eng.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_eng.Style.Font.Bold = true;
            this.std_1_eng.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_1_eng.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_1_eng.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_1_eng.Value = "";
            // 
            // std_1_science
            // 
            this.std_1_science.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(137.8302764892578D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(139.70001220703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_science.Name = "std_1_science";
            this.std_1_science.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_science.Style.Font.Bold = true;
            this.std_1_science.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_1_science.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_1_science.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_1_science.Value = "";
            // 
            // std_1_social
            // 
            this.std_1_social.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(154.97543334960938D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(139.70001220703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_social.Name = "std_1_social";
            this.std_1_social.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_social.Style.Font.Bold = true;
            this.std_1_social.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_1_social.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_1_social.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_1_social.Value = "";
            // 
            // std_1_personality
            // 
            this.std_1_personality.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(171.7147216796875D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(139.70001220703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_personality.Name = "std_1_personality";
            this.std_1_personality.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_1_personality.Style.Font.Bold = true;
            this.std_1_personality.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_1_personality.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_1_personality.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_1_personality.Value = "";
            // 
            // ac_year_std2
            // 
            this.ac_year_std2.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(32.84361267089844D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(154.94000244140625D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std2.Name = "ac_year_std2";
            this.ac_year_std2.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(16.933332443237305D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std2.Style.Font.Bold = true;
            this.ac_year_std2.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.ac_year_std2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.ac_year_std2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.ac_year_std2.Value = "";
            // 
            // ac_year_std3
            // 
            this.ac_year_std3.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(32.84361267089844D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(169.4391632080078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std3.Name = "ac_year_std3";
            this.ac_year_std3.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(16.933332443237305D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std3.Style.Font.Bold = true;
            this.ac_year_std3.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.ac_year_std3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.ac_year_std3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.ac_year_std3.Value = "";
            // 
            // ac_year_std4
            // 
            this.ac_year_std4.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(32.84361267089844D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(183.55027770996094D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std4.Name = "ac_year_std4";
            this.ac_year_std4.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(16.933332443237305D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std4.Style.Font.Bold = true;
            this.ac_year_std4.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.ac_year_std4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.ac_year_std4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.ac_year_std4.Value = "";
            // 
            // ac_year_std5
            // 
            this.ac_year_std5.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(32.84361267089844D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(198.790283203125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std5.Name = "ac_year_std5";
            this.ac_year_std5.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(16.933332443237305D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std5.Style.Font.Bold = true;
            this.ac_year_std5.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.ac_year_std5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.ac_year_std5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.ac_year_std5.Value = "";
            // 
            // ac_year_std6
            // 
            this.ac_year_std6.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(32.84361267089844D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(212.7604522705078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std6.Name = "ac_year_std6";
            this.ac_year_std6.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(16.933332443237305D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std6.Style.Font.Bold = true;
            this.ac_year_std6.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.ac_year_std6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.ac_year_std6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.ac_year_std6.Value = "=get_ac_year(Fields.student_id,58)";
            // 
            // ac_year_std7
            // 
            this.ac_year_std7.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(32.84361267089844D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(227.8064422607422D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std7.Name = "ac_year_std7";
            this.ac_year_std7.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(16.933332443237305D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std7.Style.Font.Bold = true;
            this.ac_year_std7.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.ac_year_std7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.ac_year_std7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.ac_year_std7.Value = "=get_ac_year(Fields.student_id,59)";
            // 
            // ac_year_std8
            // 
            this.ac_year_std8.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(32.84361267089844D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(241.829345703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std8.Name = "ac_year_std8";
            this.ac_year_std8.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(16.933332443237305D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.ac_year_std8.Style.Font.Bold = true;
            this.ac_year_std8.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.ac_year_std8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.ac_year_std8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.ac_year_std8.Value = "=get_ac_year(Fields.student_id,66)";
            // 
            // std_2_gujarati
            // 
            this.std_2_gujarati.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(53.163612365722656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(154.94000244140625D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_gujarati.Name = "std_2_gujarati";
            this.std_2_gujarati.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_gujarati.Style.Font.Bold = true;
            this.std_2_gujarati.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_2_gujarati.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_2_gujarati.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_2_gujarati.Value = "";
            // 
            // std_3_gujarati
            // 
            this.std_3_gujarati.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(53.163612365722656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(169.4391632080078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_gujarati.Name = "std_3_gujarati";
            this.std_3_gujarati.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_gujarati.Style.Font.Bold = true;
            this.std_3_gujarati.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_3_gujarati.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_3_gujarati.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_3_gujarati.Value = "";
            // 
            // std_4_gujarati
            // 
            this.std_4_gujarati.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(53.163612365722656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(183.55030822753906D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_gujarati.Name = "std_4_gujarati";
            this.std_4_gujarati.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_gujarati.Style.Font.Bold = true;
            this.std_4_gujarati.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_4_gujarati.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_4_gujarati.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_4_gujarati.Value = "";
            // 
            // std_5_gujarati
            // 
            this.std_5_gujarati.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(53.163612365722656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(198.79026794433594D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_gujarati.Name = "std_5_gujarati";
            this.std_5_gujarati.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_gujarati.Style.Font.Bold = true;
            this.std_5_gujarati.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_5_gujarati.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_5_gujarati.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_5_gujarati.Value = "";
            // 
            // std_6_gujarati
            // 
            this.std_6_gujarati.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(53.163612365722656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(212.7604522705078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_gujarati.Name = "std_6_gujarati";
            this.std_6_gujarati.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_gujarati.Style.Font.Bold = true;
            this.std_6_gujarati.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_6_gujarati.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_6_gujarati.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_6_gujarati.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,58,1))";
            // 
            // std_7_gujarati
            // 
            this.std_7_gujarati.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(53.163612365722656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(227.80642700195312D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_gujarati.Name = "std_7_gujarati";
            this.std_7_gujarati.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_gujarati.Style.Font.Bold = true;
            this.std_7_gujarati.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_7_gujarati.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_7_gujarati.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_7_gujarati.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,59,1))";
            // 
            // std_8_gujarati
            // 
            this.std_8_gujarati.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(53.163612365722656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(241.829345703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_gujarati.Name = "std_8_gujarati";
            this.std_8_gujarati.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_gujarati.Style.Font.Bold = true;
            this.std_8_gujarati.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_8_gujarati.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_8_gujarati.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_8_gujarati.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,66,1))";
            // 
            // textBox25
            // 
            this.textBox25.Format = "{0:dd.MM.yyyy}";
            this.textBox25.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(37.0681266784668D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(263.048828125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.textBox25.Name = "textBox1";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(34.219444274902344D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(4.339183807373047D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.textBox25.Style.Font.Bold = true;
            this.textBox25.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox25.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox25.Value = "= Now()";
            // 
            // txt_village
            // 
            this.txt_village.Format = "{0:dd.MM.yyyy}";
            this.txt_village.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(36.90055847167969D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(255.05831909179688D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.txt_village.Name = "txt_village";
            this.txt_village.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(34.219444274902344D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(4.339183807373047D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.txt_village.Style.Font.Bold = true;
            this.txt_village.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(10D, Telerik.Reporting.Drawing.UnitType.Point);
            this.txt_village.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txt_village.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_village.Value = "ગામ";
            // 
            // std_2_ganit
            // 
            this.std_2_ganit.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(70.0969467163086D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(154.94000244140625D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_ganit.Name = "std_2_ganit";
            this.std_2_ganit.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_ganit.Style.Font.Bold = true;
            this.std_2_ganit.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_2_ganit.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_2_ganit.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_2_ganit.Value = "";
            // 
            // std_2_env
            // 
            this.std_2_env.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(87.0302734375D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(154.94000244140625D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_env.Name = "std_2_env";
            this.std_2_env.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_env.Style.Font.Bold = true;
            this.std_2_env.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_2_env.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_2_env.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_2_env.Value = "";
            // 
            // std_2_hindi
            // 
            this.std_2_hindi.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(103.96360778808594D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(154.94000244140625D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_hindi.Name = "std_2_hindi";
            this.std_2_hindi.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_hindi.Style.Font.Bold = true;
            this.std_2_hindi.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_2_hindi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_2_hindi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_2_hindi.Value = "";
            // 
            // std_2_eng
            // 
            this.std_2_eng.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(120.89694213867188D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(154.94000244140625D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_eng.Name = "std_2_eng";
            this.std_2_eng.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_eng.Style.Font.Bold = true;
            this.std_2_eng.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_2_eng.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_2_eng.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_2_eng.Value = "";
            // 
            // std_2_science
            // 
            this.std_2_science.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(137.8302764892578D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(154.94000244140625D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_science.Name = "std_2_science";
            this.std_2_science.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_science.Style.Font.Bold = true;
            this.std_2_science.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_2_science.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_2_science.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_2_science.Value = "";
            // 
            // std_2_social
            // 
            this.std_2_social.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(154.55197143554688D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(154.94000244140625D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_social.Name = "std_2_social";
            this.std_2_social.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_social.Style.Font.Bold = true;
            this.std_2_social.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_2_social.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_2_social.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_2_social.Value = "";
            // 
            // std_2_personality
            // 
            this.std_2_personality.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(171.85585021972656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(154.94000244140625D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_personality.Name = "std_2_personality";
            this.std_2_personality.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_2_personality.Style.Font.Bold = true;
            this.std_2_personality.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_2_personality.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_2_personality.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_2_personality.Value = "";
            // 
            // std_3_ganit
            // 
            this.std_3_ganit.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(70.0969467163086D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(169.4391632080078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_ganit.Name = "std_3_ganit";
            this.std_3_ganit.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_ganit.Style.Font.Bold = true;
            this.std_3_ganit.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_3_ganit.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_3_ganit.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_3_ganit.Value = "";
            // 
            // std_3_env
            // 
            this.std_3_env.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(87.0302734375D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(169.4391632080078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_env.Name = "std_3_env";
            this.std_3_env.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_env.Style.Font.Bold = true;
            this.std_3_env.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_3_env.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_3_env.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_3_env.Value = "";
            // 
            // std_3_hindi
            // 
            this.std_3_hindi.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(103.96360778808594D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(169.43917846679688D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_hindi.Name = "std_3_hindi";
            this.std_3_hindi.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_hindi.Style.Font.Bold = true;
            this.std_3_hindi.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_3_hindi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_3_hindi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_3_hindi.Value = "";
            // 
            // std_3_eng
            // 
            this.std_3_eng.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(120.8969497680664D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(169.43917846679688D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_eng.Name = "std_3_eng";
            this.std_3_eng.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_eng.Style.Font.Bold = true;
            this.std_3_eng.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_3_eng.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_3_eng.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_3_eng.Value = "";
            // 
            // std_3_science
            // 
            this.std_3_science.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(137.8302764892578D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(169.43917846679688D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_science.Name = "std_3_science";
            this.std_3_science.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_science.Style.Font.Bold = true;
            this.std_3_science.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_3_science.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_3_science.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_3_science.Value = "";
            // 
            // std_3_social
            // 
            this.std_3_social.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(154.55197143554688D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(169.43917846679688D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_social.Name = "std_3_social";
            this.std_3_social.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_social.Style.Font.Bold = true;
            this.std_3_social.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_3_social.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_3_social.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_3_social.Value = "";
            // 
            // std_3_personality
            // 
            this.std_3_personality.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(171.85585021972656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(169.43917846679688D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_personality.Name = "std_3_personality";
            this.std_3_personality.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_3_personality.Style.Font.Bold = true;
            this.std_3_personality.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_3_personality.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_3_personality.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_3_personality.Value = "";
            // 
            // std_4_ganit
            // 
            this.std_4_ganit.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(70.0969467163086D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(183.55030822753906D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_ganit.Name = "std_4_ganit";
            this.std_4_ganit.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_ganit.Style.Font.Bold = true;
            this.std_4_ganit.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_4_ganit.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_4_ganit.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_4_ganit.Value = "";
            // 
            // std_4_env
            // 
            this.std_4_env.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(87.0302734375D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(183.55027770996094D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_env.Name = "std_4_env";
            this.std_4_env.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_env.Style.Font.Bold = true;
            this.std_4_env.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_4_env.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_4_env.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_4_env.Value = "";
            // 
            // std_4_hindi
            // 
            this.std_4_hindi.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(103.96360778808594D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(183.55027770996094D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_hindi.Name = "std_4_hindi";
            this.std_4_hindi.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_hindi.Style.Font.Bold = true;
            this.std_4_hindi.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_4_hindi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_4_hindi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_4_hindi.Value = "";
            // 
            // std_4_eng
            // 
            this.std_4_eng.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(120.89694213867188D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(183.55027770996094D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_eng.Name = "std_4_eng";
            this.std_4_eng.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_eng.Style.Font.Bold = true;
            this.std_4_eng.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_4_eng.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_4_eng.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_4_eng.Value = "";
            // 
            // std_4_science
            // 
            this.std_4_science.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(137.8302764892578D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(183.55027770996094D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_science.Name = "std_4_science";
            this.std_4_science.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_science.Style.Font.Bold = true;
            this.std_4_science.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_4_science.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_4_science.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_4_science.Value = "";
            // 
            // std_4_social
            // 
            this.std_4_social.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(154.55197143554688D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(183.55027770996094D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_social.Name = "std_4_social";
            this.std_4_social.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_social.Style.Font.Bold = true;
            this.std_4_social.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_4_social.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_4_social.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_4_social.Value = "";
            // 
            // std_4_personality
            // 
            this.std_4_personality.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(171.85585021972656D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(183.55027770996094D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_personality.Name = "std_4_personality";
            this.std_4_personality.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_4_personality.Style.Font.Bold = true;
            this.std_4_personality.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_4_personality.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_4_personality.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_4_personality.Value = "";
            // 
            // std_5_ganit
            // 
            this.std_5_ganit.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(70.0969467163086D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(198.79026794433594D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_ganit.Name = "std_5_ganit";
            this.std_5_ganit.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_ganit.Style.Font.Bold = true;
            this.std_5_ganit.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_5_ganit.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_5_ganit.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_5_ganit.Value = "";
            // 
            // std_5_env
            // 
            this.std_5_env.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(87.0302734375D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(198.79026794433594D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_env.Name = "std_5_env";
            this.std_5_env.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_env.Style.Font.Bold = true;
            this.std_5_env.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_5_env.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_5_env.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_5_env.Value = "";
            // 
            // std_5_hindi
            // 
            this.std_5_hindi.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(103.96360778808594D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(198.79026794433594D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_hindi.Name = "std_5_hindi";
            this.std_5_hindi.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_hindi.Style.Font.Bold = true;
            this.std_5_hindi.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_5_hindi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_5_hindi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_5_hindi.Value = "";
            // 
            // std_5_eng
            // 
            this.std_5_eng.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(120.89694213867188D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(198.79026794433594D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_eng.Name = "std_5_eng";
            this.std_5_eng.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_eng.Style.Font.Bold = true;
            this.std_5_eng.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_5_eng.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_5_eng.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_5_eng.Value = "";
            // 
            // std_5_science
            // 
            this.std_5_science.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(137.8302764892578D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(198.79026794433594D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_science.Name = "std_5_science";
            this.std_5_science.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_science.Style.Font.Bold = true;
            this.std_5_science.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_5_science.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_5_science.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_5_science.Value = "";
            // 
            // std_5_social
            // 
            this.std_5_social.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(154.76370239257812D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(198.79026794433594D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_social.Name = "std_5_social";
            this.std_5_social.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_social.Style.Font.Bold = true;
            this.std_5_social.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_5_social.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_5_social.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_5_social.Value = "";
            // 
            // std_5_personality
            // 
            this.std_5_personality.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(171.41488647460938D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(198.79026794433594D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_personality.Name = "std_5_personality";
            this.std_5_personality.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_5_personality.Style.Font.Bold = true;
            this.std_5_personality.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_5_personality.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_5_personality.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_5_personality.Value = "";
            // 
            // std_6_ganit
            // 
            this.std_6_ganit.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(70.0969467163086D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(212.7604522705078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_ganit.Name = "std_6_ganit";
            this.std_6_ganit.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_ganit.Style.Font.Bold = true;
            this.std_6_ganit.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_6_ganit.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_6_ganit.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_6_ganit.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,58,5))";
            // 
            // std_6_env
            // 
            this.std_6_env.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(87.0302734375D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(212.7604522705078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_env.Name = "std_6_env";
            this.std_6_env.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_env.Style.Font.Bold = true;
            this.std_6_env.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_6_env.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_6_env.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_6_env.Value = "";
            // 
            // std_6_hindi
            // 
            this.std_6_hindi.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(103.96360778808594D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(212.7604522705078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_hindi.Name = "std_6_hindi";
            this.std_6_hindi.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_hindi.Style.Font.Bold = true;
            this.std_6_hindi.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_6_hindi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_6_hindi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_6_hindi.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,58,2))";
            // 
            // std_6_eng
            // 
            this.std_6_eng.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(120.8969497680664D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(212.7604522705078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_eng.Name = "std_6_eng";
            this.std_6_eng.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_eng.Style.Font.Bold = true;
            this.std_6_eng.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_6_eng.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_6_eng.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_6_eng.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,58,3))";
            // 
            // std_6_science
            // 
            this.std_6_science.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(137.8302764892578D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(212.7604522705078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_science.Name = "std_6_science";
            this.std_6_science.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_science.Style.Font.Bold = true;
            this.std_6_science.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_6_science.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_6_science.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_6_science.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,58,4))";
            // 
            // std_6_social
            // 
            this.std_6_social.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(154.55197143554688D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(212.7604522705078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_social.Name = "std_6_social";
            this.std_6_social.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_social.Style.Font.Bold = true;
            this.std_6_social.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_6_social.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_6_social.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_6_social.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,58,6))";
            // 
            // std_6_personality
            // 
            this.std_6_personality.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(171.18556213378906D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(212.7604522705078D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_personality.Name = "std_6_personality";
            this.std_6_personality.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_6_personality.Style.Font.Bold = true;
            this.std_6_personality.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_6_personality.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_6_personality.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_6_personality.Value = "= Talnero.gred_for_rpt.get_marks_400(get_marks_vyakti_twa(Fields.student_id,58" +
                "))";
            // 
            // std_7_ganit
            // 
            this.std_7_ganit.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(70.0969467163086D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(227.8064422607422D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_ganit.Name = "std_7_ganit";
            this.std_7_ganit.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_ganit.Style.Font.Bold = true;
            this.std_7_ganit.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_7_ganit.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_7_ganit.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_7_ganit.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,59,5))";
            // 
            // std_7_env
            // 
            this.std_7_env.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(87.0302734375D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(227.8064422607422D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_env.Name = "std_7_env";
            this.std_7_env.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_env.Style.Font.Bold = true;
            this.std_7_env.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_7_env.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_7_env.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_7_env.Value = "";
            // 
            // std_7_hindi
            // 
            this.std_7_hindi.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(103.96360778808594D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(227.8064422607422D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_hindi.Name = "std_7_hindi";
            this.std_7_hindi.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_hindi.Style.Font.Bold = true;
            this.std_7_hindi.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_7_hindi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_7_hindi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_7_hindi.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,59,2))";
            // 
            // std_7_eng
            // 
            this.std_7_eng.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(120.8969497680664D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(227.8064422607422D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_eng.Name = "std_7_eng";
            this.std_7_eng.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_eng.Style.Font.Bold = true;
            this.std_7_eng.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_7_eng.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_7_eng.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_7_eng.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,59,3))";
            // 
            // std_7_science
            // 
            this.std_7_science.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(137.8302764892578D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(227.8064422607422D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_science.Name = "std_7_science";
            this.std_7_science.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_science.Style.Font.Bold = true;
            this.std_7_science.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_7_science.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_7_science.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_7_science.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,59,4))";
            // 
            // std_7_social
            // 
            this.std_7_social.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(154.76370239257812D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(227.8064422607422D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_social.Name = "std_7_social";
            this.std_7_social.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_social.Style.Font.Bold = true;
            this.std_7_social.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_7_social.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_7_social.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_7_social.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,59,6))";
            // 
            // std_7_personality
            // 
            this.std_7_personality.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(171.87350463867188D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(227.8064422607422D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_personality.Name = "std_7_personality";
            this.std_7_personality.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_7_personality.Style.Font.Bold = true;
            this.std_7_personality.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_7_personality.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_7_personality.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_7_personality.Value = "= Talnero.gred_for_rpt.get_marks_400(get_marks_vyakti_twa(Fields.student_id,59" +
                "))";
            // 
            // std_8_ganit
            // 
            this.std_8_ganit.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(70.0969467163086D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(241.829345703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_ganit.Name = "std_8_ganit";
            this.std_8_ganit.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_ganit.Style.Font.Bold = true;
            this.std_8_ganit.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_8_ganit.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_8_ganit.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_8_ganit.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,66,5))";
            // 
            // std_8_env
            // 
            this.std_8_env.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(87.0302734375D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(241.829345703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_env.Name = "std_8_env";
            this.std_8_env.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_env.Style.Font.Bold = true;
            this.std_8_env.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_8_env.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_8_env.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_8_env.Value = "";
            // 
            // std_8_hindi
            // 
            this.std_8_hindi.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(103.96360778808594D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(241.829345703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_hindi.Name = "std_8_hindi";
            this.std_8_hindi.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_hindi.Style.Font.Bold = true;
            this.std_8_hindi.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_8_hindi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_8_hindi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_8_hindi.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,66,2))";
            // 
            // std_8_eng
            // 
            this.std_8_eng.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(120.89694213867188D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(241.829345703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_eng.Name = "std_8_eng";
            this.std_8_eng.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_eng.Style.Font.Bold = true;
            this.std_8_eng.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_8_eng.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_8_eng.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_8_eng.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,66,3))";
            // 
            // std_8_science
            // 
            this.std_8_science.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(137.8302764892578D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(241.829345703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_science.Name = "std_8_science";
            this.std_8_science.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_science.Style.Font.Bold = true;
            this.std_8_science.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_8_science.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_8_science.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_8_science.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,66,4))";
            // 
            // std_8_social
            // 
            this.std_8_social.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(154.76370239257812D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(241.829345703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_social.Name = "std_8_social";
            this.std_8_social.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_social.Style.Font.Bold = true;
            this.std_8_social.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_8_social.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_8_social.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_8_social.Value = "= Talnero.gred_for_rpt.get_marks_200(get_marks(Fields.student_id,66,6))";
            // 
            // std_8_personality
            // 
            this.std_8_personality.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(171.6618194580078D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(241.829345703125D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_personality.Name = "std_8_personality";
            this.std_8_personality.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(12.699999809265137D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(8.290266990661621D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.std_8_personality.Style.Font.Bold = true;
            this.std_8_personality.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(14D, Telerik.Reporting.Drawing.UnitType.Point);
            this.std_8_personality.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.std_8_personality.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.std_8_personality.Value = "= Talnero.gred_for_rpt.get_marks_400(get_marks_vyakti_twa(Fields.student_id,66" +
                "))";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(0.0010012307902798057D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(0.0009992122650146484D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.pictureBox1.MimeType = "";
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(208.27899169921875D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(33.01900100708008D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox1.Value = "=LoadImage()";
            // 
            // praman_patra
            // 
            this.praman_patra.ConnectionString = "attedance_sheet1";
            this.praman_patra.Name = "praman_patra";
            this.praman_patra.SelectCommand = resources.GetString("praman_patra.SelectCommand");
            // 
            // txt_year
            // 
            this.txt_year.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(38.099998474121094D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(88.89999389648438D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.txt_year.Name = "txt_year";
            this.txt_year.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(35.56000518798828D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(5.080003261566162D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.txt_year.Style.Font.Bold = true;
            this.txt_year.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txt_year.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txt_year.Value = "textBox1";
            // 
            // shape1
            // 
            this.shape1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(91.44000244140625D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(269.50457763671875D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.shape1.Name = "shape1";
            this.shape1.ShapeType = new Telerik.Reporting.Drawing.Shapes.EllipseShape(0);
            this.shape1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(25.39999771118164D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(25.39999771118164D, Telerik.Reporting.Drawing.UnitType.Mm));
            // 
            // textBox1
            // 
            this.textBox1.Location = new Telerik.Reporting.Drawing.PointU(new Telerik.Reporting.Drawing.Unit(93.9800033569336D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(279.3999938964844D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(new Telerik.Reporting.Drawing.Unit(20.320003509521484D, Telerik.Reporting.Drawing.UnitType.Mm), new Telerik.Reporting.Drawing.Unit(7.6200127601623535D, Telerik.Reporting.Drawing.UnitType.Mm));
            this.textBox1.Style.Font.Name = "Shruti";
            this.textBox1.Style.Font.Size = new Telerik.Reporting.Drawing.Unit(12D, Telerik.Reporting.Drawing.UnitType.Point);
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox1.Value = "સિક્કો";
            // 
            // rpt_salant_praman_patra
            // 
            this.DataSource = this.praman_patra;
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.detail});
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Mm);
            this.PageSettings.Margins.Left = new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Mm);
            this.PageSettings.Margins.Right = new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Mm);
            this.PageSettings.Margins.Top = new Telerik.Reporting.Drawing.Unit(0D, Telerik.Reporting.Drawing.UnitType.Mm);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.NoRepeat;
            this.UnitOfMeasure = Telerik.Reporting.Drawing.UnitType.Mm;
            this.Width = new Telerik.Reporting.Drawing.Unit(8.199999809265137D, Telerik.Reporting.Drawing.UnitType.Inch);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
