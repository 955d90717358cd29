namespace Talnero
{
    partial class frm_report_search
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.Label new_label(string text, int x, int y)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.Location = new System.Drawing.Point(x, y + 3);
            l.Text = text;
            this.Controls.Add(l);
            return l;
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmb_report = new System.Windows.Forms.ComboBox();
            this.chek_present_std = new System.Windows.Forms.CheckedListBox();
            this.chek_present_class = new System.Windows.Forms.CheckedListBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.cmb_month = new System.Windows.Forms.ComboBox();
            this.cmb_year = new System.Windows.Forms.ComboBox();
            this.cmb_ac_year = new System.Windows.Forms.ComboBox();
            this.cmb_month_step8 = new System.Windows.Forms.ComboBox();
            this.cmb_year_step8 = new System.Windows.Forms.ComboBox();
            this.cmb_ac_year_step8 = new System.Windows.Forms.ComboBox();
            this.num_up_down = new System.Windows.Forms.NumericUpDown();
            this.cmb_ac_year_step = new System.Windows.Forms.ComboBox();
            this.dtp_reg_step9 = new System.Windows.Forms.DateTimePicker();
            this.dtp_age_step9 = new System.Windows.Forms.DateTimePicker();
            this.cmb_ac_yearsetp_9 = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.num_up_down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_report
            // 
            this.cmb_report.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_report.Items.AddRange(new object[] {
            "1 Registered on a date",
            "2 Present on a date",
            "3 Present on a date",
            "4 Present percentage on a date",
            "5 Regular students of a month",
            "6 Continuously absent for N days",
            "7 Entered school in the academic year",
            "8 Left school in the academic year",
            "9 Registered, born on or before a date"});
            this.cmb_report.Location = new System.Drawing.Point(110, 10);
            this.cmb_report.Name = "cmb_report";
            this.cmb_report.Size = new System.Drawing.Size(300, 21);
            this.cmb_report.TabIndex = 0;
            this.cmb_report.SelectedIndexChanged += new System.EventHandler(this.cmb_report_SelectedIndexChanged);
            // 
            // chek_present_std
            // 
            this.chek_present_std.CheckOnClick = true;
            this.chek_present_std.Location = new System.Drawing.Point(10, 60);
            this.chek_present_std.Name = "chek_present_std";
            this.chek_present_std.Size = new System.Drawing.Size(120, 150);
            this.chek_present_std.TabIndex = 1;
            // 
            // chek_present_class
            // 
            this.chek_present_class.CheckOnClick = true;
            this.chek_present_class.Location = new System.Drawing.Point(140, 60);
            this.chek_present_class.Name = "chek_present_class";
            this.chek_present_class.Size = new System.Drawing.Size(120, 150);
            this.chek_present_class.TabIndex = 2;
            // 
            // dateTimePicker1 (report 1)
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(420, 40);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // dateTimePicker2 (reports 2, 3, 4)
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(420, 66);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker2.TabIndex = 4;
            // 
            // cmb_month, cmb_year, cmb_ac_year (report 5)
            // 
            this.cmb_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_month.Items.AddRange(new object[] {
            "જાન્યુઆરી",
            "ફેબ્રુઆરી",
            "માર્ચ",
            "એપ્રિલ",
            "મે",
            "જુન",
            "જુલાઈ",
            "ઓગષ્ટ",
            "સપ્\u200Dટેમ્\u200Dબર",
            "ઓક્ટોબર",
            "નવેમ્બર",
            "ડિસેમ્બર"});
            this.cmb_month.Location = new System.Drawing.Point(420, 92);
            this.cmb_month.Name = "cmb_month";
            this.cmb_month.Size = new System.Drawing.Size(110, 21);
            this.cmb_month.TabIndex = 5;
            this.cmb_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_year.Location = new System.Drawing.Point(540, 92);
            this.cmb_year.Name = "cmb_year";
            this.cmb_year.Size = new System.Drawing.Size(70, 21);
            this.cmb_year.TabIndex = 6;
            this.cmb_ac_year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ac_year.Location = new System.Drawing.Point(750, 92);
            this.cmb_ac_year.Name = "cmb_ac_year";
            this.cmb_ac_year.Size = new System.Drawing.Size(90, 21);
            this.cmb_ac_year.TabIndex = 7;
            // 
            // cmb_month_step8, cmb_year_step8, cmb_ac_year_step8, num_up_down (report 6)
            // 
            this.cmb_month_step8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_month_step8.Location = new System.Drawing.Point(420, 118);
            this.cmb_month_step8.Name = "cmb_month_step8";
            this.cmb_month_step8.Size = new System.Drawing.Size(110, 21);
            this.cmb_month_step8.TabIndex = 8;
            this.cmb_year_step8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_year_step8.Location = new System.Drawing.Point(540, 118);
            this.cmb_year_step8.Name = "cmb_year_step8";
            this.cmb_year_step8.Size = new System.Drawing.Size(70, 21);
            this.cmb_year_step8.TabIndex = 9;
            this.cmb_ac_year_step8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ac_year_step8.Location = new System.Drawing.Point(750, 118);
            this.cmb_ac_year_step8.Name = "cmb_ac_year_step8";
            this.cmb_ac_year_step8.Size = new System.Drawing.Size(90, 21);
            this.cmb_ac_year_step8.TabIndex = 10;
            this.num_up_down.Location = new System.Drawing.Point(900, 118);
            this.num_up_down.Maximum = new decimal(new int[] { 366, 0, 0, 0 });
            this.num_up_down.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_up_down.Name = "num_up_down";
            this.num_up_down.Size = new System.Drawing.Size(60, 20);
            this.num_up_down.TabIndex = 11;
            this.num_up_down.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cmb_ac_year_step (reports 7, 8)
            // 
            this.cmb_ac_year_step.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ac_year_step.Location = new System.Drawing.Point(750, 144);
            this.cmb_ac_year_step.Name = "cmb_ac_year_step";
            this.cmb_ac_year_step.Size = new System.Drawing.Size(90, 21);
            this.cmb_ac_year_step.TabIndex = 12;
            // 
            // dtp_reg_step9, dtp_age_step9, cmb_ac_yearsetp_9 (report 9)
            // 
            this.dtp_reg_step9.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_reg_step9.Location = new System.Drawing.Point(420, 170);
            this.dtp_reg_step9.Name = "dtp_reg_step9";
            this.dtp_reg_step9.Size = new System.Drawing.Size(110, 20);
            this.dtp_reg_step9.TabIndex = 13;
            this.dtp_age_step9.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_age_step9.Location = new System.Drawing.Point(540, 170);
            this.dtp_age_step9.Name = "dtp_age_step9";
            this.dtp_age_step9.Size = new System.Drawing.Size(110, 20);
            this.dtp_age_step9.TabIndex = 14;
            this.cmb_ac_yearsetp_9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ac_yearsetp_9.Location = new System.Drawing.Point(750, 170);
            this.cmb_ac_yearsetp_9.Name = "cmb_ac_yearsetp_9";
            this.cmb_ac_yearsetp_9.Size = new System.Drawing.Size(90, 21);
            this.cmb_ac_yearsetp_9.TabIndex = 15;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(420, 200);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 25);
            this.button4.TabIndex = 16;
            this.button4.Text = "સર્ચ (Search)";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // dataGridView2: caste rows 1-6, columns boys / girls / total
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.ColumnCount = 4;
            this.dataGridView2.Location = new System.Drawing.Point(10, 235);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(410, 180);
            this.dataGridView2.TabIndex = 17;
            this.dataGridView2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseClick);
            // 
            // dataGridView1: the students behind one count
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(10, 425);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(960, 250);
            this.dataGridView1.TabIndex = 18;
            // 
            // frm_report_search
            // 
            this.ClientSize = new System.Drawing.Size(980, 685);
            this.Controls.Add(this.cmb_report);
            this.Controls.Add(this.chek_present_std);
            this.Controls.Add(this.chek_present_class);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.cmb_month);
            this.Controls.Add(this.cmb_year);
            this.Controls.Add(this.cmb_ac_year);
            this.Controls.Add(this.cmb_month_step8);
            this.Controls.Add(this.cmb_year_step8);
            this.Controls.Add(this.cmb_ac_year_step8);
            this.Controls.Add(this.num_up_down);
            this.Controls.Add(this.cmb_ac_year_step);
            this.Controls.Add(this.dtp_reg_step9);
            this.Controls.Add(this.dtp_age_step9);
            this.Controls.Add(this.cmb_ac_yearsetp_9);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.dataGridView1);
            new_label("Report", 10, 10);
            new_label("Std", 10, 40);
            new_label("Class", 140, 40);
            new_label("1: registered on", 290, 40);
            new_label("2, 3, 4: date", 290, 66);
            new_label("5: month, year", 290, 92);
            new_label("Academic year", 660, 92);
            new_label("6: month, year", 290, 118);
            new_label("Academic year", 660, 118);
            new_label("Days", 850, 118);
            new_label("7, 8:", 290, 144);
            new_label("Academic year", 660, 144);
            new_label("9: registered on, born by", 270, 170);
            new_label("Academic year", 660, 170);
            this.Name = "frm_report_search";
            this.Text = "Student statistics";
            this.Load += new System.EventHandler(this.frm_report_search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_up_down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmb_report;
        private System.Windows.Forms.CheckedListBox chek_present_std;
        private System.Windows.Forms.CheckedListBox chek_present_class;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.ComboBox cmb_month;
        private System.Windows.Forms.ComboBox cmb_year;
        private System.Windows.Forms.ComboBox cmb_ac_year;
        private System.Windows.Forms.ComboBox cmb_month_step8;
        private System.Windows.Forms.ComboBox cmb_year_step8;
        private System.Windows.Forms.ComboBox cmb_ac_year_step8;
        private System.Windows.Forms.NumericUpDown num_up_down;
        private System.Windows.Forms.ComboBox cmb_ac_year_step;
        private System.Windows.Forms.DateTimePicker dtp_reg_step9;
        private System.Windows.Forms.DateTimePicker dtp_age_step9;
        private System.Windows.Forms.ComboBox cmb_ac_yearsetp_9;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
