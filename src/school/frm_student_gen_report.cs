/*
 * Shows a report on one student, picked from a search grid, spread over several tabs. The search
 * fills dtv_student for the chosen standard, class and academic year. Picking a row stores
 * student_id and the name label, then re-runs the tab handler so the visible tab reloads for that
 * student. Each fill method queries by student_id and writes into its own grid or text boxes:
 * general details in Gujarati or English, contact and parent addresses, monthly attendance, or
 * notes. The attendance tab must be filled before its bar chart is drawn, because the chart reads
 * its rows back from dtv_tab5.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using ZedGraph;

namespace Talnero
{
    public partial class frm_student_gen_report : Form
    {

        #region Variable Declrations
        private System.ComponentModel.IContainer components = null;
        frm_progress_animation m_fmProgress = null;
        fetch_photo myphoto = new fetch_photo();
        frm_photo photo = new frm_photo();
        private connection con = new connection();
        msg_box msg = new msg_box();
        talnero_info info = new talnero_info();
        FormatUtils_eng util = new FormatUtils_eng();
        /// <summary>
        /// Gets 41 text columns, named "0" to "40", in the load handler, and is bound to dtv_tab7
        /// there.
        /// </summary>
        DataTable dt_tab7 = new DataTable();
        fill_combo cmb = new fill_combo();
        private int tab_7_max_column = 0;
        string ac_year_tab7 = string.Empty;
        bool tab_5_combo_flag = false;
        bool tab_6_combo_flag = false;
        bool tab_7_combo_flag = false;
        int cmb_tab_index = 0;
        bool tool_display = true;
        /// <summary>
        /// Set once in the constructor to the panes of zed and zed1, so chart code can reach them
        /// directly.
        /// </summary>
        GraphPane myPane, myPane1;
        /// <summary>
        /// Stays 0 until a row is picked in dtv_student. Every fill method below puts this value
        /// into its WHERE clause, so they all follow the last picked student.
        /// </summary>
        int student_id = 0;
        #endregion
        public frm_student_gen_report()
        {
            InitializeComponent();
            this.BackColor = globel_variable.frm_back_color;
            // zed and zed1 only exist after InitializeComponent has run, so their panes are cached
            // here and not in the field initialisers.
            myPane = zed.GraphPane;  // install/referance GraphPane
            myPane1 = zed1.GraphPane;  // install/referance GraphPane
        }
        
        #region CreateChart
        /// <summary>
        /// Draws one bar per row of dtv_tab5, so fill_tab5 must run first. Each bar is the share of
        /// marked days that were present, worked in integer math and so truncated. Example: 19
        /// present out of 22 gives 1900 / 22 = 86. The title takes the text after the first colon
        /// in lbl_name, which needs the "label :" prefix that dtv_student_CurrentCellChanged
        /// writes.
        /// </summary>
        public void CreateChart_all_std()
        {
            attedance at = new attedance();
            zed.Refresh();
            // Old curves are removed so that switching students replaces the bars rather than
            // adding a second series.
            myPane.CurveList.Clear();
            // With no colon in lbl_name, the split gives one element and index 1 throws.
            string[] strGetString = lbl_name.Text.Split(':');
            myPane.Title.Text = strGetString[1].ToString() + "\n" + cmb_ac_year.Text;
            myPane.YAxis.Title.Text = "હાજરીની ટકાવારી";
            myPane.XAxis.Title.Text = "માસ";
            // Column 0 holds the month text that fill_tab5 wrote, and it becomes the category
            // labels of the X axis.
            string[] mahina = new string[dtv_tab5.Rows.Count];
            for (int i = 0; i < dtv_tab5.Rows.Count; i++)
            {
                mahina[i] = dtv_tab5.Rows[i].Cells[0].Value.ToString();
            }
            double[] prec = new double[dtv_tab5.Rows.Count];
            for (int i = 0; i < dtv_tab5.Rows.Count; i++)
            {
                // A month with zero marked days throws DivideByZeroException, and a value that
                // will not parse throws FormatException. Both are swallowed, so that month's bar
                // stays at 0 and the loop carries on.
                try
                {
                    prec[i] = Double.Parse((100 * (int.Parse(dtv_tab5.Rows[i].Cells[2].Value.ToString())) / int.Parse(dtv_tab5.Rows[i].Cells[1].Value.ToString())).ToString());
                }
                catch
                {
                }
            }
            // No X values are given. The text axis set below places the bars by position and
            // labels them from mahina.
            BarItem myBar = myPane.AddBar("", null, prec, Color.Red);
            // Fill the bar with a red-white-red gradient for a 3d look
            myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
            myPane.XAxis.MajorTic.IsBetweenLabels = true;
            myPane.XAxis.Scale.TextLabels = mahina;
            myPane.XAxis.Type = AxisType.Text;
            // Set the gradient fill mode for the graph pane
            myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

            // Use a light background for the whole control background
            myPane.Fill = new Fill(Color.FromArgb(250, 250, 255));

            // Scales must be recomputed before the labels are made, because CreateBarLabels reads
            // the axis Min and Max and places text in axis coordinates.
            zed.AxisChange();
            // true centres each label inside its bar. "N0" prints whole numbers, so 86 shows as
            // "86".
            this.CreateBarLabels(myPane, true, "N0");
        }

        /// <summary>
        /// Puts a text label on every point of every bar curve in the pane, using ZedGraph's
        /// ValueHandler to find where each bar sits in a cluster. Labels are either centred inside
        /// the bar or placed just past its end, set by isBarCenter. Run it after AxisChange, or the
        /// scale values it reads are stale.
        /// </summary>
        void CreateBarLabels(GraphPane pane, bool isBarCenter, string valueFormat)
        {
            // Removes all graph objects, not only earlier bar labels, so repeated calls do not
            // pile labels up.
            pane.GraphObjList.Clear();

            // Bars based on the X axis grow upward. Otherwise they are horizontal, and value and
            // position swap axes further down.
            bool isVertical = (pane.BarSettings.Base == BarBase.X);

            // The gap used above the bar is 2% of the value axis range. For a Y scale of 0 to 100
            // that is 2 units. It is only used when isBarCenter is false.
            float offset;
            if (isVertical)
                offset = (float)(pane.YAxis.Scale.Max - pane.YAxis.Scale.Min) * 0.02f;
            else
                offset = (float)(pane.XAxis.Scale.Max - pane.XAxis.Scale.Min) * 0.02f;

            // Create a variable for tracking the bar index location
            int index = 0;

            // Create a ValueHandler so that the low-level details of clusterd bar position calculations
            // are provided by ZedGraph methods.
            ValueHandler valueHandler = new ValueHandler(pane, true);

            // Enumerate all the curves...
            foreach (CurveItem curveItem in pane.CurveList)
            {
                // Make sure this curve is a bar item
                BarItem bar = curveItem as BarItem;

                // Curves that are not bars are skipped, but index still advances for them below,
                // so cluster positions count every curve.
                if (bar != null)
                {
                    IPointList points = curveItem.Points;

                    // For each point in the bar series, add a text label to the graph
                    for (int i = 0; i < points.Count; i++)
                    {
                        // y and y2 are the low and high values that ValueHandler gives for the
                        // point. x is its position on the base axis.
                        double x, y, y2;

                        // Get the x, y, and y2 value for the point
                        valueHandler.GetValues(curveItem, i, out x, out y, out y2);

                        // Calculate the actual center value for the bar.  This depends on clusterd bar positions.
                        float xx = (float)valueHandler.BarCenterValue(bar, bar.GetBarWidth(pane), i, x, index);

                        // Format the string to use as a label
                        string label = (isVertical ? points[i].Y : points[i].X).ToString(valueFormat);

                        // Depending on whether this is a stack, select the proper position
                        float yy;
                        // Centred labels sit halfway between y and y2. Otherwise the label starts
                        // offset units past the bar's high end.
                        if (isBarCenter)
                            yy = (float)(y + y2) / 2.0f;     //center of the stack
                        else
                            yy = (float)y2 + offset;  // above the bar

                        // Create a text label from the string
                        
                        TextObj text;
                        // For horizontal bars the value goes on X and the bar centre goes on Y, so
                        // the two coordinates are passed the other way round.
                        if (isVertical)
                            text = new TextObj(label, xx, yy);
                        else
                            text = new TextObj(label, yy, xx);
                        // Set the attributes of the text item
                        text.Location.CoordinateFrame = CoordType.AxisXYScale;
                        text.FontSpec.Size = 9;
                        text.FontSpec.FontColor = Color.Black;
                        // Labels on vertical bars are turned 90 degrees so they run along the bar.
                        text.FontSpec.Angle = isVertical ? 90 : 0;
                        // Left alignment makes a label placed past the bar's end grow away from
                        // the bar instead of overlapping it.
                        text.Location.AlignH = isBarCenter ? AlignH.Center : AlignH.Left;
                        text.Location.AlignV = AlignV.Center;
                        text.FontSpec.Border.IsVisible = false;
                        text.FontSpec.Fill.IsVisible = false;
                        // Add the text item to the chart
                        pane.GraphObjList.Add(text);
                    }
                }

                // Bump up the index to the next bar position
                index++;
            }
        } 
        #endregion

        #region FormLoad
        /// <summary>
        /// Prepares the lookups before any student is picked: year, standard and class combos,
        /// search rights, the default search mode, the calendar month, and a suggestion list for
        /// txt_tab9.
        /// </summary>
        private void frm_student_gen_report_Load(object sender, EventArgs e)
        {
            // Sets the en-GB culture on the UI thread. Later Convert.ToDateTime calls then read
            // dd/MM/yyyy strings day first, and month names format in English.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            for (int a = 0; a < 41; a++)
            {
                // The columns are named by their index, "0" up to "40".
                dt_tab7.Columns.Add(a.ToString());
            }
            dtv_tab7.DataSource = dt_tab7;
            fill_combo cmb = new fill_combo();
            cmb.fill_ac_year(cmb_ac_year);
            cmb.fill_ac_year(cmb_tab_6);
            cmb.fill_ac_year(cmb_tab7_ac_year);
            talnero_info info = new talnero_info();
            // Search rights are checked per user against this form's name plus ".cs". Without them
            // btn_search is hidden and no student can be picked.
            if (info.is_search_allowed(globel_variable.userId, this.Name + ".cs"))
            {
                btn_search.Visible = true;
            }
            else
            {
                btn_search.Visible = false;
            }
            ListBox lb = new ListBox();
            // Admins get every standard and class. Other users only get those granted to them for
            // this form.
            if (globel_variable.is_admin)
            {
                cmb.fill_standard(cmb_standard);
                cmb.fill_class(cmb_class);
            }
            else
            {
                cmb.fill_standard_right(cmb_standard, this.Name + ".cs", globel_variable.userId);
                cmb.fill_class_right(cmb_class, this.Name + ".cs", globel_variable.userId);
            }
            // Index 0 makes btn_search match on full name. Any other index matches on the GR
            // number.
            comboBox1.SelectedIndex = 0;
            monthCalendar1.ActiveMonth.Month = DateTime.Now.Month;
            monthCalendar1.ActiveMonth.Year = DateTime.Now.Year;
            lb.Visible = false;
            string sqlQuery = ("SELECT DISTINCT suchan FROM sala_suchan where suchan");
            // Myauto is given txt_tab9 and the query text. The list box it returns is added to the
            // form and brought to the front so it shows over other controls.
            Myauto myAuto = new Myauto(txt_tab9, sqlQuery);
            lb = myAuto.crate_listbox();
            this.Controls.Add(lb);
            lb.BringToFront();
        } 
        #endregion

        #region Student search and tabs
        /// <summary>
        /// Lists students in the selected standard, class and academic year whose full name or GR
        /// number contains the search text. The result has three columns: student_id, GR and
        /// full_name.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            // Access expression that joins surname, name and father's name with spaces. It is used
            // both for the filter and for the displayed full_name column.
            string name = "student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name";
            // The GR number goes through Cstr so LIKE can do a partial match: typing 12 finds GR
            // 12, 112 and 1203.
            string find = (comboBox1.SelectedIndex == 0 ? name : "Cstr(student_gr.stud_gr)") + " LIKE '%" + con.test_string(txt_search.Text) + "%'";
            dtv_student.DataSource = con.select("SELECT student_gr.student_id, student_gr.stud_gr AS GR, " + name + " AS full_name FROM (student_gr INNER JOIN jatwari ON student_gr.student_id = jatwari.student_id) WHERE(jatwari.std_id =" + cmb_standard.SelectedValue + ") AND (jatwari.class_id =" + cmb_class.SelectedValue + ") AND (jatwari.ac_year = '" + con.test_string(cmb_ac_year.Text) + "') AND " + find + " ORDER BY student_gr.stud_gr");
            // student_id is hidden but kept in column 0, because dtv_student_CurrentCellChanged
            // reads it from there.
            dtv_student.Columns[0].Visible = false;
        }

        /// <summary>
        /// Sets the current student from the focused row and reloads whichever tab is showing.
        /// </summary>
        private void dtv_student_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty or being rebound, so the previous student
            // is kept.
            if (dtv_student.CurrentRow == null)
            {
                return;
            }
            student_id = int.Parse(dtv_student.CurrentRow.Cells[0].Value.ToString());
            // The "label :" prefix is what CreateChart_all_std splits on to get the name for the
            // chart title.
            lbl_name.Text = "નામ :" + dtv_student.CurrentRow.Cells[2].Value.ToString();
            tabControl1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Reloads only tabs 1, 2, 5 and 9. Other tabs are left unchanged when the tab or the
        /// student changes.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                fill_tab1();
            }
            else if (tabControl1.SelectedTab == tabPage2)
            {
                fill_tab2();
            }
            else if (tabControl1.SelectedTab == tabPage5)
            {
                // The order matters: the chart reads the rows that fill_tab5 has just put into
                // dtv_tab5.
                fill_tab5();
                CreateChart_all_std();
            }
            else if (tabControl1.SelectedTab == tabPage9)
            {
                // Notes and parent remarks share dataGridView2. The radio button picks which table
                // is bound.
                if (rdo_suchan.Checked)
                {
                    fill_suchan();
                }
                else
                {
                    fill_bhalamn();
                }
            }
        }

        /// <summary>
        /// a row a month of the year: month, days marked (P or A) and days present, from the month's attendance row
        /// </summary>
        private void fill_tab5()
        {
            // The grid is filled row by row, not bound, so old rows must be cleared first.
            dtv_tab5.Rows.Clear();
            // Sorting by year and then month keeps the rows, and so the chart bars, in calendar
            // order across the academic year.
            DataTable dt = con.select("SELECT * FROM attendance_std WHERE(student_id =" + student_id + ") AND (ac_year = '" + con.test_string(cmb_ac_year.Text) + "') ORDER BY [year], [month]");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int total = 0, present = 0;
                // Day columns are named "1" to "31". Any mark other than P or A, such as blank, is
                // left out of both counts. With 20 P, 2 A and the rest blank, total is 22 and
                // present is 20, which the chart turns into 2000 / 22 = 90.
                for (int d = 1; d <= 31; d++)
                {
                    string mark = dt.Rows[i][d.ToString()].ToString();
                    total += (mark == "P" || mark == "A") ? 1 : 0;
                    present += mark == "P" ? 1 : 0;
                }
                // Builds the first day of the row's month only to format it as a three-letter
                // month and two-digit year, in the en-GB culture set at load.
                DateTime month = new DateTime(int.Parse(dt.Rows[i]["year"].ToString()), int.Parse(dt.Rows[i]["month"].ToString()), 1);
                dtv_tab5.Rows.Add(month.ToString("MMM-yy"), total, present);
            }
        }

        private void fill_suchan()
        {
            dataGridView2.DataSource = con.select("SELECT id, [date], suchan FROM sala_suchan WHERE(student_id =" + student_id + ") ORDER BY id");
        }

        private void fill_bhalamn()
        {
            dataGridView2.DataSource = con.select("SELECT id, [date], bhalaman FROM bhalaman_parents WHERE(student_id =" + student_id + ") ORDER BY id");
        }
        #endregion

        /// <summary>
        /// Clears every address box first, then fills from up to two queries. A student with no
        /// contact or parent record therefore shows empty boxes instead of the previous student's
        /// data.
        /// </summary>
        private void fill_tab2()
        {
            txt_stud_curr_add_1.Clear();
            txt_stud_curr_add_2.Clear();
            txt_stud_curr_village.Clear();
            txt_stud_curr_taluko.Clear();
            txt_stud_curr_pin.Clear();
            txt_stud_curr_dist.Clear();

            txt_stud_per_add_1.Clear();
            txt_stud_per_add_2.Clear();
            txt_stud_per_village.Clear();
            txt_stud_per_taluko.Clear();
            txt_stud_per_pin.Clear();
            txt_stud_per_dist.Clear();

            txt_father_name.Clear();
            txt_father_add_1.Clear();
            txt_father_add_2.Clear();
            txt_father_village.Clear();
            txt_father_taluko.Clear();
            txt_father_pin.Clear();
            txt_father_dist.Clear();

            txt_mother_name.Clear();
            txt_mother_add_1.Clear();
            txt_mother_add_2.Clear();
            txt_mother_village.Clear();
            txt_mother_taluko.Clear();
            txt_mother_pin.Clear();
            txt_mother_dist.Clear();

            DataTable dt = con.select("SELECT p_add_line1,p_add_line2,p_village, p_taluko, p_city, p_pin, ka_add_line1, ka_add_line2, ka_village, ka_taluko, ka_city, ka_pin FROM pro_student_contact WHERE(student_id =" + student_id + ")");
            // Only the first row is used. The ka_ columns go to the current-address boxes and the
            // p_ columns to the permanent-address boxes, with city going into the dist box.
            if (dt.Rows.Count > 0)
            {
                txt_stud_curr_add_1.Text = dt.Rows[0]["ka_add_line1"].ToString();
                txt_stud_curr_add_2.Text = dt.Rows[0]["ka_add_line2"].ToString();
                txt_stud_curr_village.Text = dt.Rows[0]["ka_village"].ToString();
                txt_stud_curr_taluko.Text = dt.Rows[0]["ka_taluko"].ToString();
                txt_stud_curr_pin.Text = dt.Rows[0]["ka_pin"].ToString();
                txt_stud_curr_dist.Text = dt.Rows[0]["ka_city"].ToString();

                txt_stud_per_add_1.Text = dt.Rows[0]["p_add_line1"].ToString();
                txt_stud_per_add_2.Text = dt.Rows[0]["p_add_line2"].ToString();
                txt_stud_per_village.Text = dt.Rows[0]["p_village"].ToString();
                txt_stud_per_taluko.Text = dt.Rows[0]["p_taluko"].ToString();
                txt_stud_per_pin.Text = dt.Rows[0]["p_pin"].ToString();
                txt_stud_per_dist.Text = dt.Rows[0]["p_city"].ToString();
            }
            // Father's and mother's names are each built from three name parts in the query as
            // Expr1 and Expr2. The other columns map one to one, with city going into the village
            // box.
            dt = con.select("SELECT sirname & ' ' & name & ' ' & father AS Expr1, pin, m_sirname & ' ' & m_name & ' ' & m_father AS Expr2, add_line1, add_line2, city, taluko, dist,m_add_line1, m_add_line2, m_city, m_taluko, m_dist, m_pin FROM pro_student_prent WHERE(student_id =" + student_id + ")");
            if (dt.Rows.Count > 0)
            {
                txt_father_name.Text = dt.Rows[0]["Expr1"].ToString();
                txt_father_add_1.Text = dt.Rows[0]["add_line1"].ToString();
                txt_father_add_2.Text = dt.Rows[0]["add_line2"].ToString();
                txt_father_village.Text = dt.Rows[0]["city"].ToString();
                txt_father_taluko.Text = dt.Rows[0]["taluko"].ToString();
                txt_father_pin.Text = dt.Rows[0]["pin"].ToString();
                txt_father_dist.Text = dt.Rows[0]["dist"].ToString();

                txt_mother_name.Text = dt.Rows[0]["Expr2"].ToString();
                txt_mother_add_1.Text = dt.Rows[0]["m_add_line1"].ToString();
                txt_mother_add_2.Text = dt.Rows[0]["m_add_line2"].ToString();
                txt_mother_village.Text = dt.Rows[0]["m_city"].ToString();
                txt_mother_taluko.Text = dt.Rows[0]["m_taluko"].ToString();
                txt_mother_pin.Text = dt.Rows[0]["m_pin"].ToString();
                txt_mother_dist.Text = dt.Rows[0]["m_dist"].ToString();
            }

        }

        /// <summary>
        /// Fills dtv_tab1 with label and value rows in either Gujarati or English, chosen by
        /// rdo_tab1_gujarati. Both queries inner-join standard, class, religion, cast and faculty,
        /// so a student missing any of these links gets no rows and the grid stays empty. If the
        /// leave check returns true, the value column is coloured red.
        /// </summary>
        private void fill_tab1()
        {
            if (dtv_tab1.Rows.Count > 0)
            {
                dtv_tab1.Rows.Clear();
            }
            // When this returns true, the value column is drawn in a red tone below instead of
            // black.
            bool flag = info.is_leave_student(student_id.ToString());
            DataTable dt; DateTime dob, enter_date;
            // The bank tables are right-joined onto the student, so the student row still comes
            // back without bank details and those fields then show empty.
            if (rdo_tab1_gujarati.Checked)
            {
                //General Info
                dt = con.select("SELECT student_gr.reg_code As r_code,student_gr.stud_gr AS gr,iif(sex=true,'પુરૂષ','સ્ત્રી') AS sexs,student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS full_name, student_gr.mother_name AS m_name,religion.religion AS relig, student_gr.[cast] & ', ' & [cast].cast_code AS casts,student_gr.birth_village & ',તા.:' & student_gr.birth_taluko & ',જી.: ' & student_gr.birth_dist AS b_place, student_gr.dob AS b_date,student_gr.dob_in_words AS b_date_w, student_gr.sch_enter_date AS s_enter_dt, Cstr(standard.std) & ' ' & faculty.faculty_code&' '&class.class AS enter_std,student_gr.pre_school as pre_sch, format(student_gr.leave_dete, 'dd/MM/yyyy') AS l_date, student_gr.leave_pragati & ' ' & student_gr.leave_vartanuk AS pragati,student_gr.leave_reason AS l_reason, student_gr.leave_note AS l_note, format(student_gr.lc_given_date, 'dd/MM/yyyy')& ' ' & student_gr.lc_no AS lc_given_dt,student_gr.uid_no,student_gr.adhar_card_no,student_gr.name_as_adhar,student_gr.dob_as_adhar,student_gr.PEN,student_gr.apaarId,bank.bank_name,pro_stud_info_bank.branch_name, pro_stud_info_bank.branch_code, pro_stud_info_bank.acc_no, pro_stud_info_bank.AcRelation, pro_stud_info_bank.rteApplicationNo, pro_stud_info_bank.acc_name FROM ((bank RIGHT OUTER JOIN pro_stud_info_bank ON bank.bank_id = pro_stud_info_bank.bank_id) RIGHT OUTER JOIN (((((student_gr INNER JOIN standard ON student_gr.sch_enter_std = standard.std_id) INNER JOIN class ON student_gr.sch_enter_class = class.class_id) INNER JOIN religion ON student_gr.religion_id = religion.religion_id) INNER JOIN [cast] ON student_gr.cast_id = [cast].cast_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) ON pro_stud_info_bank.student_id = student_gr.student_id) WHERE(student_gr.student_id = " + student_id + ")");
                if (dt.Rows.Count > 0)
                {
                    dtv_tab1.Columns[0].Width = 205;
                    if (flag)
                    {
                         dtv_tab1.Columns[1].DefaultCellStyle.ForeColor = System.Drawing.Color.IndianRed;
                    }
                    else
                    {
                        dtv_tab1.Columns[1].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    }
                    dtv_tab1.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold);
                    // A register code of "-" means there is no prefix, so only the GR number is
                    // shown. Otherwise the code is put before it. The GR is parsed as decimal and
                    // passed through Gujarati.ToString, so a non-numeric GR throws here.
                    dtv_tab1.Rows.Add("જનરલ રજીસ્ટર નંબર", dt.Rows[0]["r_code"].ToString() == "-" ? Gujarati.ToString(decimal.Parse(dt.Rows[0]["gr"].ToString())) : dt.Rows[0]["r_code"].ToString() + Gujarati.ToString(decimal.Parse(dt.Rows[0]["gr"].ToString())));
                    dtv_tab1.Rows.Add("લિંગ", dt.Rows[0]["sexs"].ToString());
                    dtv_tab1.Rows.Add("પૂરું નામ", dt.Rows[0]["full_name"].ToString());
                    dtv_tab1.Rows.Add("માતાનું નામ", dt.Rows[0]["m_name"].ToString());
                    dtv_tab1.Rows.Add("ધર્મ", dt.Rows[0]["relig"].ToString());
                    dtv_tab1.Rows.Add("જાતિ", dt.Rows[0]["casts"].ToString());
                    dtv_tab1.Rows.Add("જન્મ સ્થળ", dt.Rows[0]["b_place"].ToString());
                    // Day, month and year are each passed through Gujarati.ToString separately, so
                    // they are not zero-padded: day 5 shows as one digit, not two.
                    dob = Convert.ToDateTime(dt.Rows[0]["b_date"].ToString());
                    dtv_tab1.Rows.Add("જન્મ તારીખ", Gujarati.ToString(decimal.Parse(dob.Day.ToString())) + "/" + Gujarati.ToString(decimal.Parse(dob.Month.ToString())) + "/" + Gujarati.ToString(decimal.Parse(dob.Year.ToString())) + ", " + dt.Rows[0]["b_date_w"].ToString());
                    // The age comes from info.age using the parsed birth date. It is not a stored
                    // column.
                    dtv_tab1.Rows.Add("ઉમર (આજ રોજ)", Gujarati.ToString(decimal.Parse(info.age(dob).ToString())) + " વર્ષ");
                    enter_date = Convert.ToDateTime(dt.Rows[0]["s_enter_dt"].ToString());
                    dtv_tab1.Rows.Add("શાળામાં દાખલ તારીખ", Gujarati.ToString(decimal.Parse(enter_date.Day.ToString())) + "/" + Gujarati.ToString(decimal.Parse(enter_date.Month.ToString())) + "/" + Gujarati.ToString(decimal.Parse(enter_date.Year.ToString())));
                    dtv_tab1.Rows.Add("પ્રવેશ વખતનું ધોરણ", dt.Rows[0]["enter_std"].ToString());
                    // The current standard and class come from info, not from the query, which
                    // only holds the admission standard.
                    dtv_tab1.Rows.Add("હાલનું ધોરણ", info.get_student_current_std_and_class(student_id.ToString()));
                    dtv_tab1.Rows.Add("ભૂતપૂર્વ શાળાનું નામ", dt.Rows[0]["pre_sch"].ToString());
                    dtv_tab1.Rows.Add("UID No.", dt.Rows[0]["uid_no"].ToString());
                    dtv_tab1.Rows.Add("Aadhar Card No.", dt.Rows[0]["adhar_card_no"].ToString());
                    dtv_tab1.Rows.Add("Name As Per Aadhar Card", dt.Rows[0]["name_as_adhar"].ToString());
                    dtv_tab1.Rows.Add("DOB As Per Aadhar Card", dt.Rows[0]["dob_as_adhar"].ToString());
                    dtv_tab1.Rows.Add("PEN No.", dt.Rows[0]["PEN"].ToString());
                    dtv_tab1.Rows.Add("Aapar ID", dt.Rows[0]["apaarId"].ToString());
                    // The leave and LC dates were already formatted dd/MM/yyyy by the query, so
                    // they are shown as strings without parsing.
                    dtv_tab1.Rows.Add("શાળા છોડીગયા તારીખ", dt.Rows[0]["l_date"].ToString());
                    dtv_tab1.Rows.Add("પ્રગતિ અને વર્તણુંક", dt.Rows[0]["pragati"].ToString());
                    dtv_tab1.Rows.Add("શાળા છોડ્યાનું કારણ", dt.Rows[0]["l_reason"].ToString());
                    dtv_tab1.Rows.Add("નોંધ", dt.Rows[0]["l_note"].ToString());
                    dtv_tab1.Rows.Add("એલ.સી.લઈ ગયા તારીખ ", dt.Rows[0]["lc_given_dt"].ToString());

                    // These rows read the right-joined bank columns. They come back empty when the
                    // student has no bank record.
                    dtv_tab1.Rows.Add("Student's Bank Name ", dt.Rows[0]["bank_name"].ToString());
                    dtv_tab1.Rows.Add("Student's Branch Name ", dt.Rows[0]["branch_name"].ToString());
                    dtv_tab1.Rows.Add("Student's Branch Code ", dt.Rows[0]["branch_code"].ToString());
                    dtv_tab1.Rows.Add("Student's Account No. ", dt.Rows[0]["acc_no"].ToString());
                    dtv_tab1.Rows.Add("RTE Application No. ", dt.Rows[0]["rteApplicationNo"].ToString());
                    dtv_tab1.Rows.Add("Account Holter Name  ", dt.Rows[0]["acc_name"].ToString());
                    dtv_tab1.Rows.Add("Account's Relation With Student ", dt.Rows[0]["AcRelation"].ToString());
                }
            }
            else
            {
                //General Ingo
                dt = con.select("SELECT student_gr.reg_code AS r_code, student_gr.stud_gr AS gr, iif(sex=true,'Male', 'Female') AS sexs,student_gr_eng.sirname & ' ' & student_gr_eng.student_name & ' ' & student_gr_eng.father_name AS full_name, student_gr_eng.mother_name AS m_name,religion.religion_eng AS relig, student_gr_eng.[cast] & ', ' & [cast].cast_eng AS casts,student_gr_eng.birth_village & ',Ta.:' & student_gr_eng.birth_taluko & ',Dist.: ' & student_gr_eng.birth_dist AS b_place, format(student_gr.dob,'dd/MM/yyyy') AS b_date,format(student_gr.sch_enter_date,'dd/MM/yyyy') AS s_enter_dt, Cstr(standard.std) & ' ' & faculty.faculty_code & ' ' & class.class AS enter_std,student_gr_eng.pre_school AS pre_sch,format(student_gr.leave_dete,'dd/MM/yyyy') AS l_date,student_gr_eng.pragati & ' ' & student_gr_eng.vartanuk AS pragati, student_gr_eng.leave_reason AS l_reason, student_gr_eng.leave_note AS l_note,format(student_gr.lc_given_date, 'dd/MM/yyyy') & ' ' & student_gr.lc_no AS lc_given_dt FROM((((((student_gr INNER JOIN standard ON student_gr.sch_enter_std = standard.std_id) INNER JOIN class ON student_gr.sch_enter_class = class.class_id) INNER JOIN religion ON student_gr.religion_id = religion.religion_id) INNER JOIN [cast] ON student_gr.cast_id = [cast].cast_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id) INNER JOIN student_gr_eng ON student_gr.student_id = student_gr_eng.student_id)WHERE(student_gr.student_id =" + student_id + ")");
                if (dt.Rows.Count > 0)
                {
                    if (flag)
                    {
                        // The English view uses a lighter red than the Gujarati one for the same
                        // flag.
                        dtv_tab1.Columns[1].DefaultCellStyle.ForeColor = System.Drawing.Color.LightCoral;
                    }
                    else
                    {
                        dtv_tab1.Columns[1].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    }
                    // The English labels get a wider label column and a smaller font (12) than the
                    // Gujarati view, which uses 15.
                    dtv_tab1.Columns[0].Width = 220;
                    dtv_tab1.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
                    dtv_tab1.Rows.Add("General Register No.", dt.Rows[0]["r_code"].ToString() == "-" ? dt.Rows[0]["gr"].ToString() : dt.Rows[0]["r_code"].ToString() + dt.Rows[0]["gr"].ToString());
                    dtv_tab1.Rows.Add("Sex", dt.Rows[0]["sexs"].ToString());
                    dtv_tab1.Rows.Add("Name of the Pupil in full", dt.Rows[0]["full_name"].ToString());
                    dtv_tab1.Rows.Add("Mother’s Name ", dt.Rows[0]["m_name"].ToString());
                    dtv_tab1.Rows.Add("Religion", dt.Rows[0]["relig"].ToString());
                    dtv_tab1.Rows.Add("Caste", dt.Rows[0]["casts"].ToString());
                    dtv_tab1.Rows.Add("Place of Birth", dt.Rows[0]["b_place"].ToString());
                    // The query's dd/MM/yyyy string is parsed back to a date, which works because
                    // the en-GB culture reads it day first. The date is then also written out in
                    // words by util.
                    dtv_tab1.Rows.Add("Date of Birth", dt.Rows[0]["b_date"].ToString() + "  " + util.convertDateToword(Convert.ToDateTime(dt.Rows[0]["b_date"].ToString())));
                    // Age is worked out from the same reparsed birth date and shown with a "yrs"
                    // suffix.
                    dtv_tab1.Rows.Add("Age (Current)", info.age(Convert.ToDateTime(dt.Rows[0]["b_date"].ToString())).ToString() + "yrs");
                    dtv_tab1.Rows.Add("Date of Admission", dt.Rows[0]["s_enter_dt"].ToString());
                    dtv_tab1.Rows.Add("Class in Which Admitted", dt.Rows[0]["enter_std"].ToString());
                    dtv_tab1.Rows.Add("Last School Attended", dt.Rows[0]["pre_sch"].ToString());
                    dtv_tab1.Rows.Add("Date of leaving school", dt.Rows[0]["l_date"].ToString());
                    dtv_tab1.Rows.Add("Progress and Conduct", dt.Rows[0]["pragati"].ToString());
                    dtv_tab1.Rows.Add("Reason of leaving school", dt.Rows[0]["l_reason"].ToString());
                    dtv_tab1.Rows.Add("Remark", dt.Rows[0]["l_note"].ToString());
                    dtv_tab1.Rows.Add("LC Date", dt.Rows[0]["lc_given_dt"].ToString());

                }
            }
        }




    }
}
