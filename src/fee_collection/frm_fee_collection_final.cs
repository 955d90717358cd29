namespace Talnero
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frm_fee_collection_final : Form
    {
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_ischked.Checked)
            {
                this.cmb_account.Enabled = false;
                this.textBox1.Enabled = false;
                if (this.con.select("SELECT user_id,account_id FROM fee_acc_check_userID WHERE(user_id=" + globel_variable.userId + ")").Rows.Count > 0)
                {
                    this.con.update("UPDATE fee_acc_check_userID SET account_id =" + this.cmb_account.SelectedValue.ToString() + " WHERE(fee_acc_check_userID.user_id =" + globel_variable.userId + ")");
                }
                else
                {
                    this.con.insert("INSERT INTO fee_acc_check_userID(account_id, user_id)VALUES(" + this.cmb_account.SelectedValue.ToString() + "," + globel_variable.userId + ")");
                }
            }
            else
            {
                this.cmb_account.Enabled = true;
                this.textBox1.Enabled = true;
                this.con.delete("DELETE FROM fee_acc_check_userID WHERE(fee_acc_check_userID.user_id =" + globel_variable.userId + ")");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            new frm_receipt_setting().ShowDialog();
            this.sms_variable_ini();
        }

        private string[] get_receipt_no(int fee_setting_id)
        {
            string[] result = new string[2];
            if (this.cmb_account_head.Items.Count > 1)
            {
                int[] arrayid = this.get_fee_type_id_and_headId(fee_setting_id);
                for (int i = 0; i < this.grd_receipt.Rows.Count; i++)
                {
                    if (arrayid[1] == int.Parse(this.grd_receipt.Rows[i].Cells[1].Value.ToString()))
                    {
                        result[0] = this.grd_receipt.Rows[i].Cells[3].Value.ToString();
                        result[1] = i.ToString();
                        break;
                    }
                }
                return result;
            }
            result[0] = this.grd_receipt.Rows[0].Cells[3].Value.ToString();
            result[1] = "0";
            return result;
        }

        private void clear_fee_collection()
        {
            this.txt_search.Text = string.Empty;
            this.lbl_name.Text = "Student Name";
            this.lbl_roll_no.Text = "Roll No. : xxx";
            this.lbl_gr_no.Text = "G.R.No. : xxx";
            this.lbl_std.Text = "Std : xxxx";
            this.dt_current_student.Clear();
            this.grd_fee_detail.Rows.Clear();
            this.grd_receipt.Rows.Clear();
            this.txt_recipt_amt.Text = "0.00";
            this.lbl_due_total.Text = "0.00";
            this.lbl_payment_total.Text = "0.00";
            this.lbl_waived_total.Text = "0.00";
            this.lbl_balance_total.Text = "0.00";
            this.txt_document_ref.Text = string.Empty;
            this.txt_doc_bank.Text = string.Empty;
            this.txt_doc_bank_branch.Text = string.Empty;
            this.lbl_next_std.Visible = false;
            this.txt_search.Focus();
        }

        private bool is_receipt_checked()
        {
            bool result = true;
            for (int i = 0; i < this.grd_fee_detail.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.grd_fee_detail.Rows[i].Cells[1].Value.ToString()) && ((this.get_receipt_no(int.Parse(this.grd_fee_detail.Rows[i].Cells[0].Value.ToString()))[0]) == null))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        private void update_receipt_no()
        {
            if (this.grd_receipt.Rows.Count > 0)
            {
                for (int i = 0; i < this.grd_receipt.Rows.Count; i++)
                {
                    if (this.grd_receipt.Rows[i].Cells[3].Value.ToString().Trim() == this.grd_receipt.Rows[i].Cells[4].Value.ToString().Trim())
                    {
                        if (this.cmb_account_head.Items.Count > 1)
                        {
                            this.con.update("UPDATE fee_receipt_book_detail SET receipt_format='" + this.grd_receipt.Rows[i].Cells[5].Value.ToString().Replace("'", "''") + "' WHERE(fee_receipt_book_detail.receipt_book_detailID=" + this.grd_receipt.Rows[i].Cells[0].Value.ToString() + ")");
                        }
                        else
                        {
                            this.con.update("UPDATE acc_tran_setting SET next_no = acc_tran_setting.next_no + 1 WHERE(acc_tran_setting.tran_settings_id = 1)");
                        }
                    }
                }
            }
        }

        private string get_head_rpt_file_path(int head_id)
        {
            string str = string.Empty;
            DataRow[] rowArray = this.dt_head.Select("fee_head_id=" + head_id);
            if (rowArray.Length > 0)
            {
                DataTable table = rowArray.CopyToDataTable<DataRow>();
                str = table.Rows[0]["receipt_path"].ToString();
            }
            return str;
        }

        private void print_transaction_receipt()
        {
            DataTable table = this.con.select("SELECT report_type,no_of_copy,print_type FROM report_settings WHERE(report_type_id=6)");
            if (table.Rows.Count > 0)
            {
                int num = 1;
                int num2 = 0;
                if (table.Rows[0]["no_of_copy"].ToString() != string.Empty)
                {
                    try
                    {
                        if (int.Parse(table.Rows[0]["no_of_copy"].ToString()) > 1)
                        {
                            num = int.Parse(table.Rows[0]["no_of_copy"].ToString());
                        }
                    }
                    catch
                    {
                    }
                }
                if (table.Rows[0]["print_type"].ToString() != string.Empty)
                {
                    try
                    {
                        if (int.Parse(table.Rows[0]["print_type"].ToString()) != 0)
                        {
                            num2 = 1;
                        }
                    }
                    catch
                    {
                    }
                }
                if (table.Rows.Count > 0)
                {
                    if (int.Parse(table.Rows[0][0].ToString()) == 1)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        XtraReport1 report = new XtraReport1();
                        string str = this.txt_tran_receipt.Text.Replace("'", "''");
                        DataTable table2 = new DataTable();
                        table2 = this.con.select("SELECT acc_transaction.*, acc_group.acc_group_name, acc_group.acc_group_type, acc_group.is_for_student, fee_bank_cash.bank_cash,fee_bank_cash.name, fee_bank_cash.account_no, fee_bank_cash.branch_memo, fee_bank_cash.branch_code,acc_transaction.amount_from_sub_id AS student_id, acc_transaction.receipt_no AS Expr2,acc_transaction.document_bank,acc_transaction.document_branch_code FROM ((acc_transaction INNER JOIN acc_group ON acc_transaction.group_id = acc_group.acc_group_id) INNER JOIN fee_bank_cash ON acc_transaction.account_id = fee_bank_cash.bank_cash_id)WHERE(acc_group.is_for_student = True) AND (acc_transaction.amount_from_sub_id =" + this.dt_current_student.Rows[0][0].ToString() + ")AND(acc_transaction.[date]=format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "','dd/MM/yyyy'))AND (acc_transaction.receipt_no = '" + str + "')");
                        XtraReport1 report2 = new XtraReport1();
                        report2.LoadLayout(globel_variable.start_up_path + @"\report_image\Transaction_receipt.repx");
                        report2.DataSource = table2;
                        for (int i = 0; i < num; i++)
                        {
                            report2.CreateDocument();
                            report.Pages.AddRange(report2.Pages);
                        }
                        DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                        if (num2 == 0)
                        {
                            tool.ShowPreviewDialog();
                        }
                        else
                        {
                            tool.Print();
                        }
                        this.Cursor = Cursors.Default;
                    }
                    else if (int.Parse(table.Rows[0][0].ToString()) == 2)
                    {
                        MessageBox.Show("Receipt Saved Successfully...");
                    }
                }
            }
        }

        private void print_receipt()
        {
            DataTable table = this.con.select("SELECT report_type,no_of_copy,print_type FROM report_settings WHERE(report_type_id=1)");
            if (table.Rows.Count > 0)
            {
                int num = 1;
                int num2 = 0;
                if (table.Rows[0]["no_of_copy"].ToString() != string.Empty)
                {
                    try
                    {
                        if (int.Parse(table.Rows[0]["no_of_copy"].ToString()) > 1)
                        {
                            num = int.Parse(table.Rows[0]["no_of_copy"].ToString());
                        }
                    }
                    catch
                    {
                    }
                }
                if (table.Rows[0]["print_type"].ToString() != string.Empty)
                {
                    try
                    {
                        if (int.Parse(table.Rows[0]["print_type"].ToString()) != 0)
                        {
                            num2 = 1;
                        }
                    }
                    catch
                    {
                    }
                }
                if (table.Rows.Count > 0)
                {
                    if (int.Parse(table.Rows[0][0].ToString()) == 3)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        XtraReport1 report = new XtraReport1();
                        string str = this.grd_receipt.Rows[0].Cells[3].Value.ToString().Replace("'", "''");
                        DataTable table2 = new DataTable();
                        if (this.rdo_registered_student.Checked)
                        {
                            table2 = this.con.select("SELECT school_info.school_name,fee_type.fee_type,fee_receipt.receipt_id,fee_receipt.receipt_no,fee_receipt.receipt_date,fee_receipt.student_id,fee_receipt.fee_setting_id, fee_receipt.jama_amt, fee_receipt.mafi_amt, fee_receipt.bank_cash_id, fee_receipt.document_type_id,fee_receipt.referance_no, fee_receipt.document_date, fee_receipt.dand_amt, student_gr.student_id AS Expr1, student_gr.stud_gr, student_gr.sex,standard.std_id, standard.type_id AS Expr2, standard.std, standard.faculty_id, standard.guj_name_digi, standard.eng_name_digi,standard.guj_name_word, standard.eng_name_word, fee_type_detail.ac_year,student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name,'" + globel_variable.start_up_path + @"\report_image\' & school_info.logo_banner AS Logo_Banner, fee_settings.hapta_no,fee_settings.hapta_amt, fee_bank_cash.bank_cash,fee_bank_cash.name, fee_bank_cash.account_no,document_bank,document_branch_code,fee_receipt.class FROM(((((((fee_receipt INNER JOIN student_gr ON fee_receipt.student_id = student_gr.student_id) INNER JOIN standard ON student_gr.current_std_id = standard.std_id) INNER JOIN school_info ON standard.type_id = school_info.type_id) INNER JOIN fee_settings ON fee_receipt.fee_setting_id = fee_settings.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) INNER JOIN fee_bank_cash ON fee_receipt.bank_cash_id = fee_bank_cash.bank_cash_id)WHERE(fee_receipt.receipt_no = '" + str + "')AND(fee_receipt.receipt_date = format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (fee_receipt.student_id =" + this.dt_current_student.Rows[0][0].ToString() + ")");
                        }
                        else
                        {
                            table2 = this.con.select("SELECT school_info.school_name,fee_type.fee_type,fee_receipt.receipt_id,fee_receipt.receipt_no,fee_receipt.receipt_date,fee_receipt.student_id,fee_receipt.fee_setting_id, fee_receipt.jama_amt, fee_receipt.mafi_amt, fee_receipt.bank_cash_id, fee_receipt.document_type_id,fee_receipt.referance_no, fee_receipt.document_date, fee_receipt.dand_amt, standard.std_id, standard.type_id AS Expr2, standard.std,standard.faculty_id, standard.guj_name_digi, standard.eng_name_digi, standard.guj_name_word, standard.eng_name_word, fee_type_detail.ac_year,pre_addmission.student_name, pre_addmission.sex, pre_addmission.ac_year AS Expr1,'" + globel_variable.start_up_path + @"\report_image\' & school_info.logo_banner AS Logo_Banner,fee_settings.hapta_no,fee_settings.hapta_amt, fee_bank_cash.bank_cash,fee_bank_cash.name, fee_bank_cash.account_no,fee_receipt.document_bank,fee_receipt.document_branch_code,fee_receipt.class FROM(((pre_addmission INNER JOIN (school_info INNER JOIN standard ON school_info.type_id = standard.type_id) ON pre_addmission.std_id = standard.std_id) INNER JOIN (((fee_settings INNER JOIN fee_receipt ON fee_settings.fee_setting_id = fee_receipt.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) ON pre_addmission.id = fee_receipt.student_id) INNER JOIN fee_bank_cash ON fee_receipt.bank_cash_id = fee_bank_cash.bank_cash_id) WHERE(fee_receipt.receipt_no = '" + str + "')AND (fee_receipt.receipt_date = format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (fee_receipt.student_id=" + this.dt_current_student.Rows[0][0].ToString() + ")");
                        }
                        for (int i = 0; i < num; i++)
                        {
                            XtraReport1 report2 = new XtraReport1();
                            report2.LoadLayout(globel_variable.start_up_path + @"\report_image\advance_receipt.repx");
                            report2.DataSource = table2;
                            report2.CreateDocument();
                            report.Pages.AddRange(report2.Pages);
                        }
                        DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                        if (num2 == 0)
                        {
                            tool.ShowPreviewDialog();
                        }
                        else
                        {
                            tool.Print();
                        }
                        this.Cursor = Cursors.Default;
                    }
                    else if (int.Parse(table.Rows[0][0].ToString()) == 4)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        fee_get_data data = new fee_get_data();
                        XtraReport1 report3 = new XtraReport1();
                        string str2 = string.Empty;
                        for (int i = 0; i < this.grd_receipt.Rows.Count; i++)
                        {
                            str2 = str2 + "fee_receipt.receipt_no='" + this.grd_receipt.Rows[i].Cells[3].Value.ToString().Replace("'", "''") + "' OR ";
                        }
                        str2 = str2.Substring(0, str2.Length - 3);
                        DataTable table3 = new DataTable();
                        if (this.rdo_registered_student.Checked)
                        {
                            table3 = this.con.select("SELECT school_info.school_name,fee_type.fee_type,fee_receipt.receipt_id, fee_receipt.receipt_no, fee_receipt.receipt_date, fee_receipt.student_id,fee_receipt.fee_setting_id, fee_receipt.jama_amt, fee_receipt.mafi_amt, fee_receipt.bank_cash_id, fee_receipt.document_type_id,fee_receipt.referance_no, fee_receipt.document_date, fee_receipt.dand_amt, student_gr.student_id AS Expr1, student_gr.stud_gr, student_gr.sex,standard.std_id, standard.type_id AS Expr2, standard.std, standard.faculty_id, standard.guj_name_digi, standard.eng_name_digi,standard.guj_name_word, standard.eng_name_word, fee_type_detail.ac_year,student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name, fee_head.head_text, fee_head.receipt_path,fee_head_setting.fee_head_id,'" + globel_variable.start_up_path + @"\report_image\' & school_info.logo_banner AS Logo_Banner,fee_settings.hapta_no,fee_settings.hapta_amt, fee_bank_cash.bank_cash, fee_bank_cash.name, fee_bank_cash.account_no,0.0 as JAMA_SUM,0.0 as TOTAL_TO_PAY,fee_receipt.document_bank,fee_receipt.document_branch_code,fee_receipt.class,jatwari_last_roll_no.roll_no FROM ((((((((fee_settings INNER JOIN (fee_receipt INNER JOIN student_gr ON fee_receipt.student_id = student_gr.student_id) ON fee_settings.fee_setting_id = fee_receipt.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) INNER JOIN fee_head_setting ON fee_type.fee_type_id = fee_head_setting.fee_type_id) INNER JOIN fee_head ON fee_head_setting.fee_head_id = fee_head.fee_head_id) INNER JOIN fee_bank_cash ON fee_receipt.bank_cash_id = fee_bank_cash.bank_cash_id) INNER JOIN (school_info INNER JOIN standard ON school_info.type_id = standard.type_id) ON fee_settings.std_id = standard.std_id) LEFT OUTER JOIN jatwari_last_roll_no ON student_gr.student_id = jatwari_last_roll_no.student_id)WHERE(" + str2 + ") AND (fee_receipt.receipt_date = format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (fee_receipt.student_id=" + this.dt_current_student.Rows[0][0].ToString() + ")");
                        }
                        else
                        {
                            table3 = this.con.select("SELECT school_info.school_name,fee_type.fee_type,fee_receipt.receipt_id, fee_receipt.receipt_no, fee_receipt.receipt_date, fee_receipt.student_id,fee_receipt.fee_setting_id, fee_receipt.jama_amt, fee_receipt.mafi_amt, fee_receipt.bank_cash_id, fee_receipt.document_type_id,fee_receipt.referance_no, fee_receipt.document_date, fee_receipt.dand_amt, standard.std_id, standard.type_id AS Expr2, standard.std,standard.faculty_id, standard.guj_name_digi, standard.eng_name_digi, standard.guj_name_word, standard.eng_name_word, fee_type_detail.ac_year,fee_head.head_text, fee_head.receipt_path, fee_head_setting.fee_head_id, pre_addmission.student_name, pre_addmission.sex,'" + globel_variable.start_up_path + @"\report_image\' & school_info.logo_banner AS Logo_Banner,fee_settings.hapta_no,fee_settings.hapta_amt, fee_bank_cash.bank_cash,fee_bank_cash.name, fee_bank_cash.account_no,0.0 as JAMA_SUM,0.0 as TOTAL_TO_PAY,fee_receipt.document_bank,fee_receipt.document_branch_code,fee_receipt.class FROM(((pre_addmission INNER JOIN (((((fee_settings INNER JOIN fee_receipt ON fee_settings.fee_setting_id = fee_receipt.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) INNER JOIN fee_head_setting ON fee_type.fee_type_id = fee_head_setting.fee_type_id) INNER JOIN fee_head ON fee_head_setting.fee_head_id = fee_head.fee_head_id) ON pre_addmission.id = fee_receipt.student_id) INNER JOIN (school_info INNER JOIN standard ON school_info.type_id = standard.type_id) ON pre_addmission.std_id = standard.std_id) INNER JOIN fee_bank_cash ON fee_receipt.bank_cash_id = fee_bank_cash.bank_cash_id)WHERE(" + str2 + ")AND(fee_receipt.receipt_date =format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (fee_receipt.student_id=" + this.dt_current_student.Rows[0][0].ToString() + ")");
                        }
                        for (int i = 0; i < this.grd_receipt.Rows.Count; i++)
                        {
                            DataRow[] rowArray = table3.Select("fee_head_id=" + this.grd_receipt.Rows[i].Cells[1].Value.ToString());
                            try
                            {
                                DataTable table4 = rowArray.CopyToDataTable<DataRow>();
                                decimal[] numArray = data.get_jama_amount(int.Parse(this.grd_receipt.Rows[i].Cells[1].Value.ToString()), int.Parse(this.dt_current_student.Rows[0][0].ToString()), this.dt_current_student.Rows[0]["ac_year"].ToString(), Convert.ToBoolean(this.dt_current_student.Rows[0]["sex"].ToString()), int.Parse(this.dt_current_student.Rows[0]["current_std_id"].ToString()));
                                table4.Rows[0]["JAMA_SUM"] = numArray[0];
                                table4.Rows[0]["TOTAL_TO_PAY"] = numArray[1];
                                string head_rpt_file_path = this.get_head_rpt_file_path(int.Parse(this.grd_receipt.Rows[i].Cells[1].Value.ToString()));
                                if (table4.Rows.Count > 0)
                                {
                                    for (int j = 0; j < num; j++)
                                    {
                                        XtraReport1 report4 = new XtraReport1();
                                        report4.LoadLayout(globel_variable.start_up_path + @"\report_image\" + head_rpt_file_path);
                                        report4.DataSource = table4;
                                        report4.CreateDocument();
                                        report3.Pages.AddRange(report4.Pages);
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        DevExpress.XtraReports.UI.ReportPrintTool tool2 = new DevExpress.XtraReports.UI.ReportPrintTool(report3);
                        if (num2 == 0)
                        {
                            tool2.ShowPreviewDialog();
                        }
                        else
                        {
                            tool2.Print();
                        }
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        MessageBox.Show("Receipt Saved Successfully...");
                    }
                }
            }
        }
    }
}
