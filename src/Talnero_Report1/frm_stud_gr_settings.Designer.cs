using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    partial class frm_stud_gr_settings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.dataGridView1 = grid("student_id", "GR No.", "Name", "Std", "sex", "current_std_id", "ac_year");
            this.dataGridView2 = grid("fee_type_detail_id", "Status", "Fee Type");
            this.dataGridView3 = grid("cla_id", "Select", "Classification", "Category");
            this.tabControl1 = new TabControl();
            this.lbl_student_name = new Label();
            this.lbl_status = new Label();
            this.btn_close = new Button();
            this.btn_add = new Button();
            this.button6 = new Button();
            this.button3 = new Button();
            this.cmb_account_head = new ComboBox();
            this.cmb_occupation = new ComboBox();
            this.cmb_language = new ComboBox();
            this.cmb_route = new ComboBox();
            this.cmb_stop = new ComboBox();
            this.dtp_enter = new DateTimePicker();
            this.dtp_leave = new DateTimePicker();
            this.txt_sirname = new TextBox { Name = "txt_sirname" };
            this.txt_name = new TextBox { Name = "txt_name" };
            this.txt_fname = new TextBox { Name = "txt_fname" };
            this.txt_mname = new TextBox { Name = "txt_mname" };
            this.txt_cast = new TextBox { Name = "txt_cast" };
            this.txt_village = new TextBox { Name = "txt_village" };
            this.txt_taluko = new TextBox { Name = "txt_taluko" };
            this.txt_city = new TextBox { Name = "txt_city" };
            this.txt_previous_school = new TextBox { Name = "txt_previous_school" };
            this.txt_leave_reason = new TextBox { Name = "txt_leave_reason" };
            this.txt_note = new TextBox { Name = "txt_note" };
            this.txt_pragati = new TextBox { Name = "txt_pragati" };
            this.txt_vartanuk = new TextBox { Name = "txt_vartanuk" };
            this.txt_add_line_1 = new TextBox { Name = "txt_add_line_1" };
            this.txt_add_line_2 = new TextBox { Name = "txt_add_line_2" };
            this.txt_f_city = new TextBox { Name = "txt_f_city" };
            this.txt_f_taluko = new TextBox { Name = "txt_f_taluko" };
            this.txt_dist = new TextBox { Name = "txt_dist" };
            this.txt_pin = new TextBox { Name = "txt_pin" };
            this.txt_mobile2 = new TextBox { Name = "txt_mobile2" };
            this.txt_disc_code = new TextBox { Name = "txt_disc_code" };
            this.txt_pre_school = new TextBox { Name = "txt_pre_school" };
            this.txt_add_line1 = new TextBox { Name = "txt_add_line1" };
            this.txt_add_line2 = new TextBox { Name = "txt_add_line2" };
            this.txt_pre_city = new TextBox { Name = "txt_pre_city" };
            this.txt_pre_taluko = new TextBox { Name = "txt_pre_taluko" };
            this.txt_pre_dist = new TextBox { Name = "txt_pre_dist" };
            this.txt_pre_pincode = new TextBox { Name = "txt_pre_pincode" };
            this.txt_mobile = new TextBox { Name = "txt_mobile" };
            this.txt_pre_email = new TextBox { Name = "txt_pre_email" };
            this.txt_enter_std = new TextBox { Name = "txt_enter_std" };
            this.txt_leave_std = new TextBox { Name = "txt_leave_std" };
            this.txt_gr_no = new TextBox { Name = "txt_gr_no" };
            this.txt_tc_no = new TextBox { Name = "txt_tc_no" };
            this.txt_pre_leave_reason = new TextBox { Name = "txt_pre_leave_reason" };
            this.txt_remark = new TextBox { Name = "txt_remark" };
            this.txt_pre_school_att = new TextBox { Name = "txt_pre_school_att" };
            this.txt_uid_no = new TextBox { Name = "txt_uid_no" };
            this.txt_adhar_card_no = new TextBox { Name = "txt_adhar_card_no" };
            this.txt_name_as_per_Aadhar = new TextBox { Name = "txt_name_as_per_Aadhar" };
            this.txt_dob_as_per_Aadhar = new TextBox { Name = "txt_dob_as_per_Aadhar" };
            this.txt_pen = new TextBox { Name = "txt_pen" };
            this.txt_apaarId = new TextBox { Name = "txt_apaarId" };
            this.SuspendLayout();
            //
            // dataGridView1: the students (columns 0, 4, 5 and 6 hidden)
            //
            this.dataGridView1.Location = new Point(12, 12);
            this.dataGridView1.Size = new Size(420, 600);
            this.dataGridView1.Columns[1].Width = 60;
            this.dataGridView1.Columns[2].Width = 250;
            this.dataGridView1.Columns[0].Visible = this.dataGridView1.Columns[4].Visible = this.dataGridView1.Columns[5].Visible = this.dataGridView1.Columns[6].Visible = false;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.lbl_student_name.Location = new Point(450, 12);
            this.lbl_student_name.Size = new Size(530, 20);
            this.lbl_student_name.Font = new Font(this.Font, FontStyle.Bold);
            this.lbl_status.Location = new Point(450, 592);
            this.lbl_status.Size = new Size(420, 20);
            this.btn_close.Text = "Close";
            this.btn_close.Location = new Point(890, 588);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            //
            // tabControl1: fee types, English names, parent profile, previous school, transport and IDs, classifications
            //
            this.tabControl1.Location = new Point(450, 40);
            this.tabControl1.Size = new Size(530, 540);
            this.tabControl1.TabPages.AddRange(new TabPage[] { new TabPage("Fees"), new TabPage("English"), new TabPage("Parents"), new TabPage("Previous School"), new TabPage("Transport, IDs"), new TabPage("Classification") });
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            TabPage tab = this.tabControl1.TabPages[0];
            field(tab, "Fee Head", this.cmb_account_head, 0);
            this.cmb_account_head.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_account_head.SelectedIndexChanged += new System.EventHandler(this.cmb_account_head_SelectedIndexChanged);
            this.dataGridView2.Location = new Point(6, 40);
            this.dataGridView2.Size = new Size(505, 460);
            this.dataGridView2.Columns[0].Visible = false;
            this.dataGridView2.Columns[2].Width = 350;
            tab.Controls.Add(this.dataGridView2);
            //
            // English names
            //
            tab = this.tabControl1.TabPages[1];
            Control[] fields = { this.txt_sirname, this.txt_name, this.txt_fname, this.txt_mname, this.txt_cast, this.txt_village, this.txt_taluko, this.txt_city, this.txt_previous_school, this.txt_leave_reason, this.txt_note, this.txt_pragati, this.txt_vartanuk };
            string[] captions = { "Surname", "Name", "Father's Name", "Mother's Name", "Caste", "Birth Village", "Birth Taluka", "Birth District", "Previous School", "Leaving Reason", "Note", "Progress", "Conduct" };
            for (int i = 0; i < fields.Length; i++)
            {
                field(tab, captions[i], fields[i], i);
                fields[i].Enter += new System.EventHandler(this.txt_city_Enter);
                fields[i].Leave += new System.EventHandler(this.txt_city_Leave);
                fields[i].KeyDown += new KeyEventHandler(this.txt_city_KeyDown);
            }
            this.btn_add.Text = "Save";
            field(tab, "", this.btn_add, fields.Length);
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            //
            // parent profile
            //
            tab = this.tabControl1.TabPages[2];
            field(tab, "Occupation", this.cmb_occupation, 0);
            field(tab, "Language", this.cmb_language, 1);
            fields = new Control[] { this.txt_add_line_1, this.txt_add_line_2, this.txt_f_city, this.txt_f_taluko, this.txt_dist, this.txt_pin, this.txt_mobile2 };
            captions = new string[] { "Address 1", "Address 2", "City", "Taluka", "District", "Pin Code", "Mobile 2" };
            for (int i = 0; i < fields.Length; i++)
            {
                field(tab, captions[i], fields[i], i + 2);
                fields[i].Enter += new System.EventHandler(this.txt_pre_school_Enter);
            }
            this.txt_add_line_1.Leave += new System.EventHandler(this.txt_add_line_1_Leave);
            this.txt_f_city.Leave += new System.EventHandler(this.txt_f_city_Leave);
            this.txt_add_line_2.Leave += new System.EventHandler(this.txt_pre_school_Leave);
            this.txt_f_taluko.Leave += new System.EventHandler(this.txt_pre_school_Leave);
            this.txt_dist.Leave += new System.EventHandler(this.txt_pre_school_Leave);
            this.txt_pin.Leave += new System.EventHandler(this.txt_pre_school_Leave);
            this.txt_mobile2.Leave += new System.EventHandler(this.txt_pre_school_Leave);
            this.txt_mobile2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_mobile2_Validating);
            //
            // previous school
            //
            tab = this.tabControl1.TabPages[3];
            fields = new Control[] { this.txt_disc_code, this.txt_pre_school, this.txt_add_line1, this.txt_add_line2, this.txt_pre_city, this.txt_pre_taluko, this.txt_pre_dist, this.txt_pre_pincode, this.txt_mobile, this.txt_pre_email, this.dtp_enter, this.dtp_leave, this.txt_enter_std, this.txt_leave_std, this.txt_gr_no, this.txt_tc_no, this.txt_pre_leave_reason, this.txt_remark, this.txt_pre_school_att };
            captions = new string[] { "DISE Code", "School Name", "Address 1", "Address 2", "City", "Taluka", "District", "Pin Code", "Mobile", "Email", "Entered On", "Left On", "Entered Std", "Left Std", "GR No.", "LC No.", "Leaving Reason", "Remark", "Attendance" };
            for (int i = 0; i < fields.Length; i++)
            {
                field(tab, captions[i], fields[i], i);
                fields[i].KeyDown += new KeyEventHandler(this.txt_disc_code_KeyDown);
                if (fields[i] is TextBox && fields[i] != this.txt_disc_code)
                {
                    fields[i].Enter += new System.EventHandler(this.txt_pre_school_Enter);
                    fields[i].Leave += new System.EventHandler(this.txt_pre_school_Leave);
                }
            }
            this.dtp_enter.Format = this.dtp_leave.Format = DateTimePickerFormat.Short;
            this.txt_disc_code.Enter += new System.EventHandler(this.txt_disc_code_Enter);
            this.txt_disc_code.Leave += new System.EventHandler(this.txt_disc_code_Leave);
            this.button6.Text = "Save";
            field(tab, "", this.button6, fields.Length);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            //
            // transport and ID numbers
            //
            tab = this.tabControl1.TabPages[4];
            field(tab, "Route", this.cmb_route, 0);
            field(tab, "Stop", this.cmb_stop, 1);
            this.cmb_route.DropDownStyle = this.cmb_stop.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_route.SelectedIndexChanged += new System.EventHandler(this.cmb_route_SelectedIndexChanged);
            fields = new Control[] { this.txt_uid_no, this.txt_adhar_card_no, this.txt_name_as_per_Aadhar, this.txt_dob_as_per_Aadhar, this.txt_pen, this.txt_apaarId };
            captions = new string[] { "UID No.", "Aadhaar No.", "Name as per Aadhaar", "Birth Date as per Aadhaar", "PEN", "APAAR ID" };
            for (int i = 0; i < fields.Length; i++)
            {
                field(tab, captions[i], fields[i], i + 2);
                fields[i].KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            }
            this.txt_uid_no.Validating += new System.ComponentModel.CancelEventHandler(this.txt_uid_no_Validating);
            this.txt_uid_no.Validating += new System.ComponentModel.CancelEventHandler(this.textBox1_Validating_1);
            this.txt_adhar_card_no.Validating += new System.ComponentModel.CancelEventHandler(this.txt_adhar_card_no_Validating);
            this.button3.Text = "Save";
            field(tab, "", this.button3, fields.Length + 2);
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            //
            // classifications
            //
            this.dataGridView3.Location = new Point(6, 6);
            this.dataGridView3.Size = new Size(505, 494);
            this.dataGridView3.Columns[0].Visible = false;
            this.dataGridView3.Columns[2].Width = this.dataGridView3.Columns[3].Width = 200;
            this.dataGridView3.CellClick += new DataGridViewCellEventHandler(this.dataGridView3_CellClick);
            this.tabControl1.TabPages[5].Controls.Add(this.dataGridView3);
            //
            // frm_stud_gr_settings
            //
            this.ClientSize = new Size(992, 624);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.lbl_student_name, this.tabControl1, this.lbl_status, this.btn_close });
            this.Name = "frm_stud_gr_settings";
            this.Text = "Student GR Settings";
            this.Load += new System.EventHandler(this.frm_stud_gr_settings_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// a read-only grid; column 1 of a grid with fewer than 7 columns, and column 4 of the student grid, are tick boxes
        /// </summary>
        private static DataGridView grid(params string[] columns)
        {
            DataGridView g = new grid_view();
            g.AllowUserToAddRows = g.AllowUserToDeleteRows = g.MultiSelect = g.RowHeadersVisible = false;
            g.ReadOnly = true;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            for (int i = 0; i < columns.Length; i++)
            {
                DataGridViewColumn c = (columns.Length < 7 ? i == 1 : i == 4) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                c.Name = c.HeaderText = columns[i];
                g.Columns.Add(c);
            }
            return g;
        }

        /// <summary>
        /// a caption and its control on row n of a tab page
        /// </summary>
        private void field(TabPage tab, string caption, Control c, int row)
        {
            tab.Controls.Add(new Label { Text = caption, Location = new Point(6, 9 + row * 25), Size = new Size(160, 20) });
            c.Location = new Point(170, 6 + row * 25);
            if (!(c is Button))
            {
                c.Size = new Size(320, 20);
                this.toolTip1.SetToolTip(c, caption);
            }
            tab.Controls.Add(c);
        }

        /// <summary>
        /// a DataGridView whose Rows.Add(values) fills the row before adding it, as on Windows: Mono's makes the new
        /// first row current (SelectionChanged) while its cells are still empty
        /// </summary>
        private class grid_view : DataGridView
        {
            protected override DataGridViewRowCollection CreateRowsInstance()
            {
                return new filled_rows(this);
            }

            private class filled_rows : DataGridViewRowCollection
            {
                public filled_rows(DataGridView g) : base(g)
                {
                }

                public override int Add(params object[] values)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(DataGridView, values);
                    return Add(row);
                }
            }
        }

        private ToolTip toolTip1;
        private DataGridView dataGridView1, dataGridView2, dataGridView3;
        private TabControl tabControl1;
        private Label lbl_student_name, lbl_status;
        private Button btn_close, btn_add, button6, button3;
        private ComboBox cmb_account_head, cmb_occupation, cmb_language, cmb_route, cmb_stop;
        private DateTimePicker dtp_enter, dtp_leave;
        private TextBox txt_sirname, txt_name, txt_fname, txt_mname, txt_cast, txt_village, txt_taluko, txt_city, txt_previous_school, txt_leave_reason, txt_note, txt_pragati, txt_vartanuk;
        private TextBox txt_add_line_1, txt_add_line_2, txt_f_city, txt_f_taluko, txt_dist, txt_pin, txt_mobile2;
        private TextBox txt_disc_code, txt_pre_school, txt_add_line1, txt_add_line2, txt_pre_city, txt_pre_taluko, txt_pre_dist, txt_pre_pincode, txt_mobile, txt_pre_email, txt_enter_std, txt_leave_std, txt_gr_no, txt_tc_no, txt_pre_leave_reason, txt_remark, txt_pre_school_att;
        private TextBox txt_uid_no, txt_adhar_card_no, txt_name_as_per_Aadhar, txt_dob_as_per_Aadhar, txt_pen, txt_apaarId;
    }
}
