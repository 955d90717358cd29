/*
 * The main MDI window builds the Screens and Reports menus and a selection strip of year, std,
 * class, student and semester dates, and it opens each screen or report as a child. Screens are
 * registered through add_screen with a factory, so each click makes a new form. Named reports go
 * through open_report, which copies the selection and school details into globel_variable before
 * showing print_preview. The student list is refilled when the year, std or class changes, and the
 * FA submenu is rebuilt each time Screens opens.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    // The main window: an MDI container whose menu opens each screen as an MDI child.
    public class frm_main : Form
    {
        public MenuStrip menu = new MenuStrip();
        public ToolStripMenuItem mnu_screens = new ToolStripMenuItem("Screens");
        public ToolStripMenuItem mnu_reports = new ToolStripMenuItem("Reports");
        // Screens > FA marks entry: an item for each FA of result_fa_mstr
        public ToolStripMenuItem mnu_fa = new ToolStripMenuItem("FA marks entry");
        // the selection that reports and screens read: academic year, std, class, student, semester dates
        public FlowLayoutPanel pnl_select = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        /// <summary>
        /// Filled on Load by fill_combo. Its Text, not its value, is what queries and reports use
        /// as the academic year.
        /// </summary>
        public ComboBox cmb_ac_year = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        public ComboBox cmb_std = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        public ComboBox cmb_class = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Bound by fill_student to student_id and student_name. Its SelectedValue is the
        /// student_id passed to reports.
        /// </summary>
        public ComboBox cmb_student = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        /// <summary>
        /// Semester start; open_report passes only the date part of this picker and of dtp_sem_e.
        /// </summary>
        public DateTimePicker dtp_sem_s = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        public DateTimePicker dtp_sem_e = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };

        public frm_main()
        {
            Text = "Talnero";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            menu.Items.Add(mnu_screens);
            menu.Items.Add(mnu_reports);
            MainMenuStrip = menu;
            // The strip alternates a caption label with its control, and the FlowLayoutPanel lays
            // them out in this order.
            foreach (Control c in new Control[] { new Label { Text = "Year", AutoSize = true }, cmb_ac_year, new Label { Text = "Std", AutoSize = true }, cmb_std, new Label { Text = "Class", AutoSize = true }, cmb_class, new Label { Text = "Student", AutoSize = true }, cmb_student, new Label { Text = "Semester", AutoSize = true }, dtp_sem_s, dtp_sem_e })
                pnl_select.Controls.Add(c);
            Controls.Add(pnl_select);
            // Docked controls added later dock first, so the menu ends up above the selection
            // strip.
            Controls.Add(menu);
            // Each click calls the factory again, so opening a screen twice gives two separate
            // child forms.
            add_screen("Custom Result", () => new frm_cust_c_mrksheet_new_templet());
            add_screen("Result SMS", () => new frm_cust_c_SMS_new_templet());
            add_screen("Student statistics", () => new frm_report_search());
            add_screen("Fee Collection", () => new frm_fee_collection_final());
            add_screen("Android application", () => new App_Links());
            add_screen("Account DataView", () => new frm_acc_dataview());
            add_screen("Masik Patrak", () => new frm_masik_patrak());
            add_screen("Student General Report", () => new frm_student_gen_report());
            add_screen("Student GR Settings", () => new frm_stud_gr_settings());
            Load += frm_main_Load;
            // The FA submenu is filled on DropDownOpening, so it reflects result_fa_mstr as it is
            // whenever Screens opens.
            mnu_screens.DropDownItems.Add(mnu_fa); mnu_screens.DropDownOpening += fill_fa_menu;
            // This uses the Func<Form> overload, so frm_receipt_pick opens directly without
            // open_report and without setting globel_variable.
            add_report("Fee receipt", () => open_child(new frm_receipt_pick()));
            add_report("Library books issued", "libary_book_issued");
            add_report("Birth certificate", "birth_certific");
            add_report("Bonafide certificate", "bona_certific");
            add_report("FA marks std 9", "fa_detail");
            add_report("Monthly present days", "monthly_att");
            add_report("Consolidated result std 9", "sangruhit");
            add_report("Result std 3", "Result_std_3");
            add_report("Result std 3 sem 1", "Result_std_3_sem");
            add_report("Result std 4", "Result_std_4");
            add_report("Result std 4 sem 1", "Result_std_4_sem");
            add_report("Salant praman patra", "salant_praman_patra");
        }

        private void frm_main_Load(object sender, EventArgs e)
        {
            // The combos are filled before their handlers are attached, so filling them does not
            // requery students. The single explicit call then loads the first list.
            fill_combo fc = new fill_combo();
            fc.fill_ac_year(cmb_ac_year);
            fc.fill_standard(cmb_std);
            fc.fill_class(cmb_class);
            cmb_ac_year.SelectedIndexChanged += fill_student;
            cmb_std.SelectedIndexChanged += fill_student;
            cmb_class.SelectedIndexChanged += fill_student;
            fill_student(null, null);
        }

        /// <summary>
        /// Lists the students in jatwari for the chosen std, class and year, joining sirname,
        /// student_name and father_name with &amp; into one display string. With nothing selected,
        /// SelectedValue is null and id 0 is used.
        /// </summary>
        private void fill_student(object sender, EventArgs e)
        {
            connection con = new connection();
            cmb_student.DisplayMember = "student_name";
            cmb_student.ValueMember = "student_id";
            cmb_student.DataSource = con.select("SELECT student_gr.student_id, student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name FROM student_gr INNER JOIN jatwari ON student_gr.student_id = jatwari.student_id WHERE(jatwari.std_id=" + Convert.ToInt32(cmb_std.SelectedValue ?? 0) + ") AND (jatwari.class_id=" + Convert.ToInt32(cmb_class.SelectedValue ?? 0) + ") AND (jatwari.ac_year='" + con.test_string(cmb_ac_year.Text) + "') ORDER BY student_gr.sirname, student_gr.student_name");
        }

        public ToolStripMenuItem add_report(string text, string rpt_name)
        {
            // Wraps the name in a factory so that every named report shares one click path into
            // open_report.
            return add_report(text, () => open_report(rpt_name));
        }

        public ToolStripMenuItem add_report(string text, Func<Form> open)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Click += (s, e) => open();
            mnu_reports.DropDownItems.Add(item);
            return item;
        }

        // sets the report's name and the inputs reports read from the selection, and shows it in print_preview
        public Form open_report(string rpt_name)
        {
            // These statics are set before the print_preview is created and shown.
            globel_variable.rpt_name = rpt_name;
            globel_variable.ac_year = cmb_ac_year.Text;
            globel_variable.std_id = Convert.ToInt32(cmb_std.SelectedValue ?? 0);
            globel_variable.cls_id = Convert.ToInt32(cmb_class.SelectedValue ?? 0);
            globel_variable.std_name = Convert.ToString(cmb_std.SelectedValue); // the std as attedance.current_month_working_days takes it
            globel_variable.student_id = Convert.ToInt32(cmb_student.SelectedValue ?? 0);
            globel_variable.sem_s_date = dtp_sem_s.Value.Date;
            globel_variable.sem_e_date = dtp_sem_e.Value.Date;
            // school_info is read on every open. With no row, both the school name and the banner
            // path become empty strings.
            DataTable dt = new connection().select("SELECT school_name, logo_banner FROM school_info");
            globel_variable.school_name = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
            globel_variable.file_path = dt.Rows.Count > 0 ? dt.Rows[0][1].ToString() : ""; // the banner in report_image
            return open_child(new print_preview());
        }

        // the FA marks of the selected year, std and class
        private void fill_fa_menu(object sender, EventArgs e)
        {
            // Clearing first stops repeated openings of Screens from adding the FA items twice.
            mnu_fa.DropDownItems.Clear();
            foreach (DataRow dr in new connection().select("SELECT fa_kram, fa_detail FROM result_fa_mstr ORDER BY fa_kram").Rows)
            {
                // These locals are declared inside the loop, so each item's lambda keeps its own
                // FA.
                int fa_kram = Convert.ToInt32(dr[0]);
                string fa_name = dr[1].ToString();
                // The std, class and year are read when the item is clicked, not when the menu was
                // built. cls_id goes in as a string, "0" when no class is selected.
                mnu_fa.DropDownItems.Add(fa_name, null, (s, a) => open_child(new frm_result_fa { std_id = Convert.ToInt32(cmb_std.SelectedValue ?? 0), cls_id = Convert.ToString(cmb_class.SelectedValue ?? 0), ac_year = cmb_ac_year.Text, fa_kram = fa_kram, fa_name = fa_name }));
            }
        }

        public ToolStripMenuItem add_screen(string text, Func<Form> create)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Click += (s, e) => open_child(create());
            mnu_screens.DropDownItems.Add(item);
            return item;
        }

        public Form open_child(Form f)
        {
            // Setting MdiParent before Show makes the form open inside this window. The form is
            // returned so callers can keep it.
            f.MdiParent = this;
            f.Show();
            return f;
        }
    }
}
