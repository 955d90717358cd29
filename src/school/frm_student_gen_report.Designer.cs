namespace Talnero
{
    partial class frm_student_gen_report
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_top = new System.Windows.Forms.Panel();
            this.cmb_ac_year = new System.Windows.Forms.ComboBox();
            this.cmb_standard = new System.Windows.Forms.ComboBox();
            this.cmb_class = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_search = new System.Windows.Forms.Button();
            this.lbl_name = new System.Windows.Forms.Label();
            this.dtv_student = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rdo_tab1_gujarati = new System.Windows.Forms.RadioButton();
            this.rdo_tab1_english = new System.Windows.Forms.RadioButton();
            this.pnl_tab1 = new System.Windows.Forms.Panel();
            this.dtv_tab1 = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbl_address = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dtv_tab5 = new System.Windows.Forms.DataGridView();
            this.zed = new ZedGraph.ZedGraphControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.cmb_tab_6 = new System.Windows.Forms.ComboBox();
            this.zed1 = new ZedGraph.ZedGraphControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.cmb_tab7_ac_year = new System.Windows.Forms.ComboBox();
            this.dtv_tab7 = new System.Windows.Forms.DataGridView();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.rdo_suchan = new System.Windows.Forms.RadioButton();
            this.rdo_bhalaman = new System.Windows.Forms.RadioButton();
            this.txt_tab9 = new System.Windows.Forms.TextBox();
            this.monthCalendar1 = new Pabo.Calendar.MonthCalendar();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.txt_stud_curr_add_1 = new System.Windows.Forms.TextBox();
            this.txt_stud_curr_add_2 = new System.Windows.Forms.TextBox();
            this.txt_stud_curr_village = new System.Windows.Forms.TextBox();
            this.txt_stud_curr_taluko = new System.Windows.Forms.TextBox();
            this.txt_stud_curr_pin = new System.Windows.Forms.TextBox();
            this.txt_stud_curr_dist = new System.Windows.Forms.TextBox();
            this.txt_stud_per_add_1 = new System.Windows.Forms.TextBox();
            this.txt_stud_per_add_2 = new System.Windows.Forms.TextBox();
            this.txt_stud_per_village = new System.Windows.Forms.TextBox();
            this.txt_stud_per_taluko = new System.Windows.Forms.TextBox();
            this.txt_stud_per_pin = new System.Windows.Forms.TextBox();
            this.txt_stud_per_dist = new System.Windows.Forms.TextBox();
            this.txt_father_name = new System.Windows.Forms.TextBox();
            this.txt_father_add_1 = new System.Windows.Forms.TextBox();
            this.txt_father_add_2 = new System.Windows.Forms.TextBox();
            this.txt_father_village = new System.Windows.Forms.TextBox();
            this.txt_father_taluko = new System.Windows.Forms.TextBox();
            this.txt_father_pin = new System.Windows.Forms.TextBox();
            this.txt_father_dist = new System.Windows.Forms.TextBox();
            this.txt_mother_name = new System.Windows.Forms.TextBox();
            this.txt_mother_add_1 = new System.Windows.Forms.TextBox();
            this.txt_mother_add_2 = new System.Windows.Forms.TextBox();
            this.txt_mother_village = new System.Windows.Forms.TextBox();
            this.txt_mother_taluko = new System.Windows.Forms.TextBox();
            this.txt_mother_pin = new System.Windows.Forms.TextBox();
            this.txt_mother_dist = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtv_student)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtv_tab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtv_tab5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtv_tab7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_top: year, standard, class, search by, search text, search button, the chosen student
            // 
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Height = 64;
            this.pnl_top.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmb_ac_year, this.cmb_standard, this.cmb_class, this.comboBox1, this.txt_search, this.btn_search, this.lbl_name });
            this.cmb_ac_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ac_year.Location = new System.Drawing.Point(8, 8);
            this.cmb_ac_year.Name = "cmb_ac_year";
            this.cmb_ac_year.Size = new System.Drawing.Size(110, 21);
            this.cmb_standard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_standard.Location = new System.Drawing.Point(126, 8);
            this.cmb_standard.Name = "cmb_standard";
            this.cmb_standard.Size = new System.Drawing.Size(130, 21);
            this.cmb_class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_class.Location = new System.Drawing.Point(264, 8);
            this.cmb_class.Name = "cmb_class";
            this.cmb_class.Size = new System.Drawing.Size(80, 21);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "નામ", "જી.આર. નંબર" });
            this.comboBox1.Location = new System.Drawing.Point(352, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(110, 21);
            this.txt_search.Location = new System.Drawing.Point(470, 8);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(180, 20);
            this.btn_search.Location = new System.Drawing.Point(658, 6);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(80, 25);
            this.btn_search.Text = "શોધો";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new System.Drawing.Point(8, 40);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Text = "નામ :";
            // 
            // dtv_student: the students found; choosing one shows its records
            // 
            this.dtv_student.AllowUserToAddRows = false;
            this.dtv_student.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtv_student.Name = "dtv_student";
            this.dtv_student.ReadOnly = true;
            this.dtv_student.RowHeadersVisible = false;
            this.dtv_student.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtv_student.Width = 280;
            this.dtv_student.CurrentCellChanged += new System.EventHandler(this.dtv_student_CurrentCellChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabPage1, this.tabPage2, this.tabPage5, this.tabPage6, this.tabPage7, this.tabPage9 });
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1: general information
            // 
            this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] { this.dtv_tab1, this.pnl_tab1 });
            this.pnl_tab1.Controls.AddRange(new System.Windows.Forms.Control[] { this.rdo_tab1_gujarati, this.rdo_tab1_english });
            this.pnl_tab1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_tab1.Height = 32;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "સામાન્ય માહિતી";
            this.rdo_tab1_gujarati.AutoSize = true;
            this.rdo_tab1_gujarati.Checked = true;
            this.rdo_tab1_gujarati.Location = new System.Drawing.Point(8, 6);
            this.rdo_tab1_gujarati.Name = "rdo_tab1_gujarati";
            this.rdo_tab1_gujarati.Text = "ગુજરાતી";
            this.rdo_tab1_gujarati.CheckedChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.rdo_tab1_english.AutoSize = true;
            this.rdo_tab1_english.Location = new System.Drawing.Point(160, 6);
            this.rdo_tab1_english.Name = "rdo_tab1_english";
            this.rdo_tab1_english.Text = "English";
            this.dtv_tab1.AllowUserToAddRows = false;
            this.dtv_tab1.ColumnCount = 2;
            this.dtv_tab1.Columns[1].Width = 500;
            this.dtv_tab1.ColumnHeadersVisible = false;
            this.dtv_tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtv_tab1.Name = "dtv_tab1";
            this.dtv_tab1.ReadOnly = true;
            this.dtv_tab1.RowHeadersVisible = false;
            this.dtv_tab1.RowTemplate.Height = 32;
            // 
            // tabPage2: addresses of the student (current, permanent) and the parents
            // 
            this.tabPage2.Controls.Add(this.tbl_address);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "સરનામું";
            this.tbl_address.ColumnCount = 5;
            this.tbl_address.RowCount = 8;
            this.tbl_address.AutoScroll = true;
            this.tbl_address.Dock = System.Windows.Forms.DockStyle.Fill;
            for (int c = 0; c < 5; c++) this.tbl_address.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tbl_address.Name = "tbl_address";
            string[] heads = { "", "હાલનું સરનામું", "કાયમી સરનામું", "પિતા", "માતા" };
            string[] rows = { "નામ", "સરનામું ૧", "સરનામું ૨", "ગામ", "તાલુકો", "પિન", "જિલ્લો" };
            for (int c = 1; c < heads.Length; c++) this.tbl_address.Controls.Add(new System.Windows.Forms.Label { Text = heads[c], AutoSize = true }, c, 0);
            for (int r = 0; r < rows.Length; r++) this.tbl_address.Controls.Add(new System.Windows.Forms.Label { Text = rows[r], AutoSize = true }, 0, r + 1);
            System.Windows.Forms.TextBox[][] cols = {
                new[] { null, this.txt_stud_curr_add_1, this.txt_stud_curr_add_2, this.txt_stud_curr_village, this.txt_stud_curr_taluko, this.txt_stud_curr_pin, this.txt_stud_curr_dist },
                new[] { null, this.txt_stud_per_add_1, this.txt_stud_per_add_2, this.txt_stud_per_village, this.txt_stud_per_taluko, this.txt_stud_per_pin, this.txt_stud_per_dist },
                new[] { this.txt_father_name, this.txt_father_add_1, this.txt_father_add_2, this.txt_father_village, this.txt_father_taluko, this.txt_father_pin, this.txt_father_dist },
                new[] { this.txt_mother_name, this.txt_mother_add_1, this.txt_mother_add_2, this.txt_mother_village, this.txt_mother_taluko, this.txt_mother_pin, this.txt_mother_dist } };
            for (int c = 0; c < cols.Length; c++)
                for (int r = 0; r < cols[c].Length; r++)
                    if (cols[c][r] != null)
                    {
                        cols[c][r].Width = 170;
                        cols[c][r].ReadOnly = true;
                        this.tbl_address.Controls.Add(cols[c][r], c + 1, r + 1);
                    }
            // 
            // tabPage5: attendance a month (month, working days, present days) and its chart
            // 
            this.tabPage5.Controls.AddRange(new System.Windows.Forms.Control[] { this.zed, this.dtv_tab5 });
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "હાજરી";
            this.dtv_tab5.AllowUserToAddRows = false;
            this.dtv_tab5.ColumnCount = 3;
            this.dtv_tab5.Columns[0].HeaderText = "માસ";
            this.dtv_tab5.Columns[1].HeaderText = "કુલ દિવસ";
            this.dtv_tab5.Columns[2].HeaderText = "હાજર દિવસ";
            this.dtv_tab5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtv_tab5.Name = "dtv_tab5";
            this.dtv_tab5.ReadOnly = true;
            this.dtv_tab5.RowHeadersVisible = false;
            this.dtv_tab5.Width = 300;
            this.zed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zed.Name = "zed";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.AddRange(new System.Windows.Forms.Control[] { this.zed1, this.cmb_tab_6 });
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "આલેખ";
            this.cmb_tab_6.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmb_tab_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tab_6.Name = "cmb_tab_6";
            this.zed1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zed1.Name = "zed1";
            // 
            // tabPage7: marks
            // 
            this.tabPage7.Controls.AddRange(new System.Windows.Forms.Control[] { this.dtv_tab7, this.cmb_tab7_ac_year });
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "ગુણ";
            this.cmb_tab7_ac_year.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmb_tab7_ac_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tab7_ac_year.Name = "cmb_tab7_ac_year";
            this.dtv_tab7.AllowUserToAddRows = false;
            this.dtv_tab7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtv_tab7.Name = "dtv_tab7";
            this.dtv_tab7.ReadOnly = true;
            this.dtv_tab7.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtv_tab7_CellPainting);
            // 
            // tabPage9: notices and parent meetings
            // 
            this.tabPage9.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataGridView2, this.rdo_suchan, this.rdo_bhalaman, this.txt_tab9, this.monthCalendar1 });
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "સૂચન / ભલામણ";
            this.rdo_suchan.AutoSize = true;
            this.rdo_suchan.Checked = true;
            this.rdo_suchan.Location = new System.Drawing.Point(8, 6);
            this.rdo_suchan.Name = "rdo_suchan";
            this.rdo_suchan.Text = "શાળા સૂચન";
            this.rdo_suchan.CheckedChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.rdo_bhalaman.AutoSize = true;
            this.rdo_bhalaman.Location = new System.Drawing.Point(160, 6);
            this.rdo_bhalaman.Name = "rdo_bhalaman";
            this.rdo_bhalaman.Text = "વાલી ભલામણ";
            this.txt_tab9.Location = new System.Drawing.Point(8, 32);
            this.txt_tab9.Name = "txt_tab9";
            this.txt_tab9.Size = new System.Drawing.Size(420, 20);
            this.txt_tab9.Enter += new System.EventHandler(this.txt_tab9_Enter);
            this.txt_tab9.Leave += new System.EventHandler(this.txt_tab9_Leave);
            this.monthCalendar1.Location = new System.Drawing.Point(440, 6);
            this.monthCalendar1.Name = "monthCalendar1";
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView2.Location = new System.Drawing.Point(8, 60);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(420, 400);
            this.contextMenuStrip1.Items.Add(this.toolStripMenuItem1);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "દૂર કરો";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // frm_student_gen_report
            // 
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dtv_student);
            this.Controls.Add(this.pnl_top);
            this.Name = "frm_student_gen_report";
            this.Text = "વિદ્યાર્થી સામાન્ય અહેવાલ";
            this.Load += new System.EventHandler(this.frm_student_gen_report_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtv_student)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtv_tab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtv_tab5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtv_tab7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnl_top, pnl_tab1;
        private System.Windows.Forms.ComboBox cmb_ac_year, cmb_standard, cmb_class, comboBox1, cmb_tab_6, cmb_tab7_ac_year;
        private System.Windows.Forms.TextBox txt_search, txt_tab9;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.DataGridView dtv_student, dtv_tab1, dtv_tab5, dtv_tab7, dataGridView2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1, tabPage2, tabPage5, tabPage6, tabPage7, tabPage9;
        private System.Windows.Forms.RadioButton rdo_tab1_gujarati, rdo_tab1_english, rdo_suchan, rdo_bhalaman;
        private System.Windows.Forms.TableLayoutPanel tbl_address;
        private ZedGraph.ZedGraphControl zed, zed1;
        private Pabo.Calendar.MonthCalendar monthCalendar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.TextBox txt_stud_curr_add_1, txt_stud_curr_add_2, txt_stud_curr_village, txt_stud_curr_taluko, txt_stud_curr_pin, txt_stud_curr_dist;
        private System.Windows.Forms.TextBox txt_stud_per_add_1, txt_stud_per_add_2, txt_stud_per_village, txt_stud_per_taluko, txt_stud_per_pin, txt_stud_per_dist;
        private System.Windows.Forms.TextBox txt_father_name, txt_father_add_1, txt_father_add_2, txt_father_village, txt_father_taluko, txt_father_pin, txt_father_dist;
        private System.Windows.Forms.TextBox txt_mother_name, txt_mother_add_1, txt_mother_add_2, txt_mother_village, txt_mother_taluko, txt_mother_pin, txt_mother_dist;
    }
}
