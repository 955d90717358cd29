/*
 * Runs a fee collection form for one student at a time. On load it fills the fee head, bank/cash
 * and deposit account lists, and reads the Fee account group, the student deposit group, any
 * account saved for the current user and the receipt SMS settings. Pressing Enter in the search
 * box loads a pre-admission record by id or a registered student by G.R. number, then lists that
 * student's open instalments with balances and any fine due by the receipt date. Ticking an
 * instalment fills its pay amount, rebuilds a receipt grid holding one receipt number per fee
 * head, and refreshes the totals. The receipt grid then drives receipt lookup, counter updates and
 * the printing of fee and transaction receipts, whose layout, copies and preview-or-print choice
 * come from report_settings rows.
 */
namespace Talnero
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class frm_fee_collection_final : Form
    {
        /// <summary>
        /// Every query and update in the form goes through this helper; its select results are used
        /// as DataTables throughout.
        /// </summary>
        private connection con = new connection();
        /// <summary>
        /// Holds the loaded student's row, or no rows before a search succeeds or after
        /// clear_fee_collection. Column 0 is the student id used in every receipt query. Both
        /// student queries alias the same column names, so later code reads new and registered
        /// students alike.
        /// </summary>
        private DataTable dt_current_student = new DataTable();
        /// <summary>
        /// Fee heads loaded once on Load and bound to cmb_account_head; get_head_text and
        /// get_head_rpt_file_path search this table in memory instead of querying again.
        /// </summary>
        private DataTable dt_head = new DataTable();
        /// <summary>
        /// Set by sms_variable_ini from message_text and report_settings, and read again after the
        /// receipt settings dialog closes.
        /// </summary>
        private string sms_text = string.Empty;
        private bool is_wa_sms;
        private bool sms_on;
        private bool sms_is_ask_before_sent;
        private bool is_school_change_std;
        /// <summary>
        /// The first Fee account group and its lowest sub group id, set on Load; both stay 0 when
        /// no group named Fee exists.
        /// </summary>
        private int group;
        private int subgroup;
        /// <summary>
        /// The first account group flagged for students. It filters the deposit account list and
        /// picks the transaction receipt book, and stays 0 when no such group exists.
        /// </summary>
        private int student_deposit_group;

        public frm_fee_collection_final()
        {
            this.InitializeComponent();
        }

        private void frm_fee_collection_final_Load(object sender, EventArgs e)
        {
            // Kept in dt_head, not only bound, so head text and receipt layout paths can be looked
            // up later without another query.
            this.dt_head = this.con.select("SELECT fee_head_id, head_text, receipt_path FROM fee_head ORDER BY fee_head_id");
            this.cmb_account_head.DisplayMember = "head_text";
            this.cmb_account_head.ValueMember = "fee_head_id";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses those
            // columns from the start.
            this.cmb_account_head.DataSource = this.dt_head;
            this.cmb_account.DisplayMember = "name";
            this.cmb_account.ValueMember = "bank_cash_id";
            this.cmb_account.DataSource = this.con.select("SELECT bank_cash_id, name FROM fee_bank_cash ORDER BY bank_cash_id");
            // Only the first row is used, which the ORDER BY makes the Fee group's lowest sub
            // group id.
            DataTable table = this.con.select("SELECT acc_group.acc_group_id, acc_sub_group.acc_sub_group_id FROM (acc_group INNER JOIN acc_sub_group ON acc_group.acc_group_id = acc_sub_group.acc_group_id) WHERE(acc_group.acc_group_name = 'Fee') ORDER BY acc_sub_group.acc_sub_group_id");
            if (table.Rows.Count > 0)
            {
                this.group = int.Parse(table.Rows[0][0].ToString());
                this.subgroup = int.Parse(table.Rows[0][1].ToString());
            }
            // student_deposit_group must be read here, before the deposit account query below is
            // built from it.
            table = this.con.select("SELECT acc_group_id FROM acc_group WHERE(is_for_student = True) ORDER BY acc_group_id");
            if (table.Rows.Count > 0)
            {
                this.student_deposit_group = int.Parse(table.Rows[0][0].ToString());
            }
            this.cmb_deposit_account.DisplayMember = "acc_sub_group_name";
            this.cmb_deposit_account.ValueMember = "acc_sub_group_id";
            // With no student group the filter uses 0, so the list can come back empty.
            this.cmb_deposit_account.DataSource = this.con.select("SELECT acc_sub_group_id, acc_sub_group_name FROM acc_sub_group WHERE(acc_group_id =" + this.student_deposit_group + ") ORDER BY acc_sub_group_id");
            // A saved account for globel_variable.userId preselects cmb_account and ticks
            // chk_ischked, the box checkBox1_CheckedChanged reads to lock the account choice.
            table = this.con.select("SELECT account_id FROM fee_acc_check_userID WHERE(user_id=" + globel_variable.userId + ")");
            if (table.Rows.Count > 0)
            {
                this.cmb_account.SelectedValue = table.Rows[0][0];
                this.chk_ischked.Checked = true;
            }
            this.sms_variable_ini();
        }

        private void sms_variable_ini()
        {
            // report_settings row 2 is the fee receipt SMS: report_type 0 off, 1 SMS, 2 WhatsApp; print_type 1 asks first
            DataTable table = this.con.select("SELECT report_type, print_type FROM report_settings WHERE(report_type_id=2)");
            // The && chain stops before Rows[0] when no row exists, so a missing settings row just
            // leaves SMS off; an empty or "0" report_type also counts as off.
            this.sms_on = table.Rows.Count > 0 && table.Rows[0][0].ToString() != "0" && table.Rows[0][0].ToString() != string.Empty;
            // Both flags depend on sms_on, so they are false whenever SMS is off. Example:
            // report_type "2" with print_type "1" makes all three flags true.
            this.is_wa_sms = this.sms_on && table.Rows[0][0].ToString() == "2";
            this.sms_is_ask_before_sent = this.sms_on && table.Rows[0][1].ToString() == "1";
            table = this.con.select("SELECT msg_text FROM message_text WHERE(msg_type = 4)");
            // With no msg_type 4 row the SMS text stays empty.
            this.sms_text = table.Rows.Count > 0 ? table.Rows[0][0].ToString() : string.Empty;
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup, so typing a G.R. number does not query on every key.
            if (e.KeyCode == Keys.Return)
            {
                this.load_student();
            }
        }

        private void rdo_new_student_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between new and registered students clears the screen and deposit grid,
            // because the id on screen belongs to a different table in the other mode.
            this.clear_fee_collection();
            this.grd_deposite.DataSource = null;
        }

        private void load_student()
        {
            // New students are found by numeric id in pre_addmission; a non-numeric entry leaves
            // id at 0 after TryParse, so id 0 is queried. Placeholder columns keep the result
            // shape equal to the registered-student query.
            if (this.rdo_new_student.Checked)
            {
                int id;
                int.TryParse(this.txt_search.Text.Trim(), out id);
                this.dt_current_student = this.con.select("SELECT pre_addmission.id, pre_addmission.student_name, '' AS stud_gr, Cstr(standard.std) AS Expr2, '' AS class, pre_addmission.sex, pre_addmission.std_id AS current_std_id, pre_addmission.ac_year, '' AS roll_no FROM (pre_addmission INNER JOIN standard ON pre_addmission.std_id = standard.std_id) WHERE(pre_addmission.id =" + id + ")");
            }
            else
            {
                // A registered student is matched by G.R. number in the current academic year and
                // must not have left. The roll number comes from a left join, so a student without
                // one still loads with an empty roll number.
                this.dt_current_student = this.con.select("SELECT student_gr.student_id, student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name, student_gr.stud_gr, Cstr(standard.std) AS Expr2, class.class, student_gr.sex, student_gr.current_std_id, ac_year.ac_year, jatwari_last_roll_no.roll_no FROM ((((student_gr INNER JOIN standard ON student_gr.current_std_id = standard.std_id) INNER JOIN class ON student_gr.sch_enter_class = class.class_id) INNER JOIN ac_year ON standard.type_id = ac_year.type_id) LEFT OUTER JOIN jatwari_last_roll_no ON student_gr.student_id = jatwari_last_roll_no.student_id) WHERE(student_gr.stud_gr = '" + this.con.test_string(this.txt_search.Text.Trim()) + "') AND (ac_year.this_year = True) AND (student_gr.is_leave = False)");
            }
            // Both grids are cleared before the not-found check, so a failed search does not leave
            // the previous student's instalments or receipts on screen.
            this.grd_fee_detail.Rows.Clear();
            this.grd_receipt.Rows.Clear();
            if (this.dt_current_student.Rows.Count == 0)
            {
                MessageBox.Show("Student Not Found...");
                return;
            }
            // Only the first matching row is used if the G.R. number matches more than one
            // student.
            DataRow row = this.dt_current_student.Rows[0];
            this.lbl_name.Text = row["student_name"].ToString();
            this.lbl_roll_no.Text = "Roll No. : " + row["roll_no"];
            this.lbl_gr_no.Text = "G.R.No. : " + row["stud_gr"];
            this.lbl_std.Text = "Std : " + row["Expr2"] + " " + row["class"];
            // fill_fee_detail reads dt_current_student, so it must run after the row above is
            // loaded.
            this.fill_fee_detail();
            // The first receipt book of the student deposit group gives the transaction receipt
            // number. txt_tran_receipt and txt_tran_receipt_orig both receive it, and the next
            // number is derived with next_receipt_no.
            DataTable table = this.con.select("SELECT TOP 1 acc_receipt_bookID, format FROM acc_recepit_book WHERE(acc_group_id =" + this.student_deposit_group + ") ORDER BY acc_receipt_bookID");
            if (table.Rows.Count > 0)
            {
                this.txt_tran_receiptID.Text = table.Rows[0][0].ToString();
                this.txt_tran_receipt.Text = this.txt_tran_receipt_orig.Text = table.Rows[0][1].ToString();
                this.txt_tran_receipt_next.Text = next_receipt_no(table.Rows[0][1].ToString());
            }
            // Called directly so the deposit grid follows the newly loaded student without the
            // user touching the deposit combo.
            this.cmb_deposit_account_SelectedIndexChanged(null, null);
        }

        private void cmb_deposit_account_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler also runs when the combo is bound on Load, before any student is
            // loaded; the Rows.Count check stops it from reading an empty student table.
            if (this.cmb_deposit_account.SelectedIndex < 0 || this.dt_current_student.Rows.Count == 0)
            {
                return;
            }
            if (this.rdo_new_student.Checked)
            {
                this.fill_grid_deposite_pre_addmission();
            }
            else
            {
                this.fill_grid_deposite();
            }
        }

        // the student's instalments still open: 5 fine, 6 amount, 7 paid, 8 waived, 9 fine paid, 10 balance, 12 pay, 13 waive
        private void fill_fee_detail()
        {
            DataRow student = this.dt_current_student.Rows[0];
            // Shared filter for both instalment queries: the student's standard, sex and academic
            // year. Convert.ToBoolean turns the stored sex into True or False for the SQL text.
            string where = "(fee_settings.std_id =" + student["current_std_id"] + ") AND (fee_settings.sex =" + Convert.ToBoolean(student["sex"].ToString()) + ") AND (fee_type_detail.ac_year = '" + student["ac_year"] + "')";
            DataTable table;
            if (this.rdo_new_student.Checked)
            {
                // New students get every instalment set for their standard, sex and year.
                table = this.con.select("SELECT fee_settings.fee_setting_id, fee_type.fee_type, fee_settings.hapta_no, fee_settings.hapta_amt, fee_settings.hapta_date, fee_settings.dand_amt, fee_settings.dand_date_start FROM ((fee_type_detail INNER JOIN fee_settings ON fee_type_detail.fee_type_detail_id = fee_settings.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) WHERE" + where + " ORDER BY fee_settings.hapta_date, fee_settings.fee_setting_id");
            }
            else
            {
                // Registered students get only fee types linked to them by an active
                // fee_student_settings row.
                table = this.con.select("SELECT fee_settings.fee_setting_id, fee_type.fee_type, fee_settings.hapta_no, fee_settings.hapta_amt, fee_settings.hapta_date, fee_settings.dand_amt, fee_settings.dand_date_start FROM (((fee_student_settings INNER JOIN fee_type_detail ON fee_student_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_settings ON fee_type_detail.fee_type_detail_id = fee_settings.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) WHERE(fee_student_settings.student_id =" + student[0] + ") AND (fee_student_settings.status = True) AND" + where + " ORDER BY fee_settings.hapta_date, fee_settings.fee_setting_id");
            }
            // Payments, waivers and fines already paid are summed per instalment. The
            // is_newstudent flag keeps pre-admission ids and registered ids apart, since both are
            // stored in fee_receipt.student_id.
            DataTable paid = this.con.select("SELECT fee_setting_id, SUM(jama_amt) AS jama, SUM(mafi_amt) AS mafi, SUM(dand_amt) AS dand FROM fee_receipt WHERE(student_id =" + student[0] + ") AND (is_newstudent =" + this.rdo_new_student.Checked + ") GROUP BY fee_setting_id");
            foreach (DataRow row in table.Rows)
            {
                decimal jama = 0, mafi = 0, dand_paid = 0, fine = 0;
                // The totals are matched in memory per instalment; with no earlier receipt, jama,
                // mafi and dand_paid stay 0.
                DataRow[] rows = paid.Select("fee_setting_id=" + row["fee_setting_id"]);
                if (rows.Length > 0)
                {
                    // TryParse leaves 0 when a SUM comes back empty.
                    decimal.TryParse(rows[0]["jama"].ToString(), out jama);
                    decimal.TryParse(rows[0]["mafi"].ToString(), out mafi);
                    decimal.TryParse(rows[0]["dand"].ToString(), out dand_paid);
                }
                // The fine is added only when a fine start date is set, that date is on or before
                // the receipt date, and no fine has been paid for this instalment yet.
                if (row["dand_date_start"].ToString() != string.Empty && Convert.ToDateTime(row["dand_date_start"].ToString()).Date <= this.dtp_recpt_date.Value.Date && dand_paid == 0)
                {
                    decimal.TryParse(row["dand_amt"].ToString(), out fine);
                }
                // Example: amount 1000, fine 50, paid 600, waived 100 gives a balance of 1000 + 50
                // - 600 - 100 = 350.
                decimal balance = decimal.Parse(row["hapta_amt"].ToString()) + fine - jama - mafi;
                // Instalments with a balance of zero or less are left out of the grid.
                if (balance > 0)
                {
                    string due_date = row["hapta_date"].ToString() == string.Empty ? string.Empty : Convert.ToDateTime(row["hapta_date"].ToString()).ToString("dd/MM/yyyy");
                    // Pay and waive start as "0" with the box unticked; the head text needs one
                    // extra query per row through get_fee_type_id_and_headId.
                    this.grd_fee_detail.Rows.Add(row["fee_setting_id"].ToString(), false, row["fee_type"].ToString(), row["hapta_no"].ToString(), this.get_head_text(this.get_fee_type_id_and_headId(int.Parse(row["fee_setting_id"].ToString()))[1]), fine.ToString("0.00"), decimal.Parse(row["hapta_amt"].ToString()).ToString("0.00"), jama.ToString("0.00"), mafi.ToString("0.00"), dand_paid.ToString("0.00"), balance.ToString("0.00"), due_date, "0", "0");
                }
            }
            // Totals are recomputed once all rows are added.
            this.calc_total();
        }

        private string get_head_text(int head_id)
        {
            DataRow[] rows = this.dt_head.Select("fee_head_id=" + head_id);
            // Returns an empty string when the head is not in dt_head, e.g. head id 0 for a fee
            // type with no head setting.
            return rows.Length > 0 ? rows[0]["head_text"].ToString() : string.Empty;
        }

        private int[] get_fee_type_id_and_headId(int fee_setting_id)
        {
            // Index 0 holds the fee type id and index 1 the fee head id; both stay 0 when the
            // instalment is not found.
            int[] result = new int[2];
            // The head comes from a left join, so a fee type without a head setting yields an
            // empty value that TryParse turns into 0. Only the first row is read if a type has
            // several head settings.
            DataTable table = this.con.select("SELECT fee_type_detail.fee_type_id, fee_head_setting.fee_head_id FROM ((fee_settings INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) LEFT OUTER JOIN fee_head_setting ON fee_type_detail.fee_type_id = fee_head_setting.fee_type_id) WHERE(fee_settings.fee_setting_id =" + fee_setting_id + ")");
            if (table.Rows.Count > 0)
            {
                int.TryParse(table.Rows[0][0].ToString(), out result[0]);
                int.TryParse(table.Rows[0][1].ToString(), out result[1]);
            }
            return result;
        }

        private void grd_fee_detail_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox edit stays uncommitted until the cell loses focus. Committing at once
            // makes CellValueChanged fire on the click itself, so ticking updates pay and totals
            // immediately.
            if (this.grd_fee_detail.IsCurrentCellDirty && this.grd_fee_detail.CurrentCell.ColumnIndex == 1)
            {
                this.grd_fee_detail.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void grd_fee_detail_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips header clicks and rows whose waive cell has no value yet.
            if (e.RowIndex < 0 || this.grd_fee_detail.Rows[e.RowIndex].Cells[13].Value == null)
            {
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewRow row = this.grd_fee_detail.Rows[e.RowIndex];
                bool ticked = Convert.ToBoolean(row.Cells[1].Value);
                // Ticking or unticking always resets waive to "0". Ticking copies the balance into
                // pay, and unticking sets pay to "0"; e.g. a balance of 350.00 ticked gives pay
                // 350.00.
                row.Cells[13].Value = "0";
                row.Cells[12].Value = ticked ? row.Cells[10].Value : "0";
                // The set of ticked fee heads may have changed, so the receipt grid is rebuilt.
                this.fill_receipt_grid();
            }
            // Runs for any column, so pay or waive amounts typed by hand also refresh the totals.
            this.calc_total();
        }

        // one receipt a fee head of the ticked instalments, with the head's receipt book and its next number
        private void fill_receipt_grid()
        {
            // The grid is rebuilt from nothing each time, so a receipt number typed into it is
            // replaced on the next tick.
            this.grd_receipt.Rows.Clear();
            System.Collections.Generic.List<int> heads = new System.Collections.Generic.List<int>();
            // Collects the distinct fee heads of ticked rows in grid order, with one head query
            // per ticked row.
            for (int i = 0; i < this.grd_fee_detail.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.grd_fee_detail.Rows[i].Cells[1].Value))
                {
                    int head_id = this.get_fee_type_id_and_headId(int.Parse(this.grd_fee_detail.Rows[i].Cells[0].Value.ToString()))[1];
                    if (!heads.Contains(head_id))
                    {
                        heads.Add(head_id);
                    }
                }
            }
            if (heads.Count == 0)
            {
                return;
            }
            // With more than one fee head in the combo, each head has its own receipt book;
            // otherwise one shared counter numbers a single receipt.
            if (this.cmb_account_head.Items.Count > 1)
            {
                foreach (int head_id in heads)
                {
                    // Takes the latest detail row of the head's receipt book. A head without a
                    // book gets no receipt row, which is_receipt_checked later reports as a
                    // missing number.
                    DataTable table = this.con.select("SELECT TOP 1 receipt_book_detailID, receipt_format, receipt_bookID FROM fee_receipt_book_detail WHERE(fee_head_id =" + head_id + ") ORDER BY receipt_book_detailID DESC");
                    if (table.Rows.Count > 0)
                    {
                        string no = table.Rows[0]["receipt_format"].ToString();
                        // Columns: detail id, head id, head text, receipt number, the same number
                        // kept as the original, next number, "0", book id. The kept original lets
                        // update_receipt_no tell whether the user edited the number.
                        this.grd_receipt.Rows.Add(table.Rows[0][0].ToString(), head_id.ToString(), this.get_head_text(head_id), no, no, next_receipt_no(no), "0", table.Rows[0][2].ToString());
                    }
                }
            }
            else
            {
                // The shared counter's number is its format text followed by next_no + 1.
                DataTable table = this.con.select("SELECT format & '' & Cstr(next_no + 1) AS Expr1 FROM acc_tran_setting WHERE(tran_settings_id=1)");
                if (table.Rows.Count > 0)
                {
                    string no = table.Rows[0][0].ToString().Trim();
                    // One receipt labelled "Fees" covers every ticked head under the first head's
                    // id, with 0 in the book id columns.
                    this.grd_receipt.Rows.Add("0", heads[0].ToString(), "Fees", no, no, next_receipt_no(no), "0", "0");
                }
            }
        }

        private void calc_total()
        {
            decimal due = 0, payment = 0, waived = 0;
            for (int i = 0; i < this.grd_fee_detail.Rows.Count; i++)
            {
                DataGridViewRow row = this.grd_fee_detail.Rows[i];
                // Due sums every listed instalment, while payment and waiver count only ticked
                // rows. Example: balances 350 and 200 with the first ticked and paid in full give
                // due 550, payment 350, balance 200.
                due += decimal.Parse(row.Cells[10].Value.ToString());
                if (Convert.ToBoolean(row.Cells[1].Value))
                {
                    payment += decimal.Parse(row.Cells[12].Value.ToString());
                    waived += decimal.Parse(row.Cells[13].Value.ToString());
                }
            }
            this.lbl_due_total.Text = due.ToString("0.00");
            this.lbl_payment_total.Text = payment.ToString("0.00");
            this.lbl_waived_total.Text = waived.ToString("0.00");
            this.lbl_balance_total.Text = (due - payment - waived).ToString("0.00");
        }

        // the number after a receipt number: its last digits plus one, e.g. A/009 -> A/010
        internal static string next_receipt_no(string no)
        {
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(no, @"(\d+)$");
            // With no trailing digits, "1" is appended, e.g. "REC" becomes "REC1".
            if (!m.Success)
            {
                return no + "1";
            }
            // The zero-padded format keeps the digit width and widens only when the number
            // outgrows it, e.g. "A/99" becomes "A/100".
            return no.Substring(0, m.Index) + (long.Parse(m.Value) + 1).ToString(new string('0', m.Length));
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking locks the account choice and saves it for the user, updating an existing row
            // or inserting one. Unticking unlocks the choice and deletes the row, so the next Load
            // does not preselect an account.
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
            // The settings may have changed in the dialog, so the SMS flags and text are read
            // again.
            this.sms_variable_ini();
        }

        private string[] get_receipt_no(int fee_setting_id)
        {
            // Index 0 is the receipt number and index 1 the receipt grid row index as text.
            string[] result = new string[2];
            if (this.cmb_account_head.Items.Count > 1)
            {
                // With several heads, the receipt row is found by the instalment's fee head. If no
                // row matches, both entries stay null, which is what is_receipt_checked tests.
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
            // In single-counter mode every instalment shares receipt row 0, so the grid must have
            // a row here.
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
            // Clear removes the rows but keeps the columns, so the Rows.Count guards elsewhere see
            // an empty student.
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
            // Focus returns to the search box for the next student.
            this.txt_search.Focus();
        }

        private bool is_receipt_checked()
        {
            // Stays true when nothing is ticked; it becomes false at the first ticked instalment
            // with no receipt number, for example when its head has no receipt book.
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
                    // The counter advances only for receipt rows whose number still equals the
                    // original. If the user typed a different number, the book or counter is left
                    // as it was.
                    if (this.grd_receipt.Rows[i].Cells[3].Value.ToString().Trim() == this.grd_receipt.Rows[i].Cells[4].Value.ToString().Trim())
                    {
                        if (this.cmb_account_head.Items.Count > 1)
                        {
                            // Per-head mode stores the precomputed next number as the book's new
                            // receipt_format, with quotes doubled for the SQL text.
                            this.con.update("UPDATE fee_receipt_book_detail SET receipt_format='" + this.grd_receipt.Rows[i].Cells[5].Value.ToString().Replace("'", "''") + "' WHERE(fee_receipt_book_detail.receipt_book_detailID=" + this.grd_receipt.Rows[i].Cells[0].Value.ToString() + ")");
                        }
                        else
                        {
                            // Single-counter mode adds one to next_no; fill_receipt_grid makes
                            // only one receipt row in this mode.
                            this.con.update("UPDATE acc_tran_setting SET next_no = acc_tran_setting.next_no + 1 WHERE(acc_tran_setting.tran_settings_id = 1)");
                        }
                    }
                }
            }
        }

        private string get_head_rpt_file_path(int head_id)
        {
            string str = string.Empty;
            // Reads the layout file name from dt_head and returns an empty string when the head is
            // unknown.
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
            // Settings row 6 controls the transaction receipt: report_type picks what happens,
            // no_of_copy the copy count and print_type preview or direct print.
            DataTable table = this.con.select("SELECT report_type,no_of_copy,print_type FROM report_settings WHERE(report_type_id=6)");
            if (table.Rows.Count > 0)
            {
                // num is the copy count and stays 1 unless no_of_copy parses to more than 1. num2
                // becomes 1 for any non-zero print_type, which sends the report straight to the
                // printer instead of a preview. Values that fail to parse leave these defaults.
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
                    // Report type 1 builds the receipt, type 2 only confirms the save, and any
                    // other value does nothing.
                    if (int.Parse(table.Rows[0][0].ToString()) == 1)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        XtraReport1 report = new XtraReport1();
                        string str = this.txt_tran_receipt.Text.Replace("'", "''");
                        DataTable table2 = new DataTable();
                        // Finds this student's transactions in a student group on the receipt date
                        // with the number from txt_tran_receipt.
                        table2 = this.con.select("SELECT acc_transaction.*, acc_group.acc_group_name, acc_group.acc_group_type, acc_group.is_for_student, fee_bank_cash.bank_cash,fee_bank_cash.name, fee_bank_cash.account_no, fee_bank_cash.branch_memo, fee_bank_cash.branch_code,acc_transaction.amount_from_sub_id AS student_id, acc_transaction.receipt_no AS Expr2,acc_transaction.document_bank,acc_transaction.document_branch_code FROM ((acc_transaction INNER JOIN acc_group ON acc_transaction.group_id = acc_group.acc_group_id) INNER JOIN fee_bank_cash ON acc_transaction.account_id = fee_bank_cash.bank_cash_id)WHERE(acc_group.is_for_student = True) AND (acc_transaction.amount_from_sub_id =" + this.dt_current_student.Rows[0][0].ToString() + ")AND(acc_transaction.[date]=format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "','dd/MM/yyyy'))AND (acc_transaction.receipt_no = '" + str + "')");
                        XtraReport1 report2 = new XtraReport1();
                        report2.LoadLayout(globel_variable.start_up_path + @"\report_image\Transaction_receipt.repx");
                        report2.DataSource = table2;
                        // Each copy's pages are appended to one outer report, so a single preview
                        // or print covers all copies.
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
            // Settings row 1 controls fee receipts, with the same copy and print parsing as the
            // transaction receipt.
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
                    // Report type 3 prints one receipt from the number in the first receipt grid
                    // row, using the advance_receipt layout.
                    if (int.Parse(table.Rows[0][0].ToString()) == 3)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        XtraReport1 report = new XtraReport1();
                        string str = this.grd_receipt.Rows[0].Cells[3].Value.ToString().Replace("'", "''");
                        DataTable table2 = new DataTable();
                        // Registered students join student_gr and new students join
                        // pre_addmission; both queries also build the logo path under
                        // start_up_path.
                        if (this.rdo_registered_student.Checked)
                        {
                            table2 = this.con.select("SELECT school_info.school_name,fee_type.fee_type,fee_receipt.receipt_id,fee_receipt.receipt_no,fee_receipt.receipt_date,fee_receipt.student_id,fee_receipt.fee_setting_id, fee_receipt.jama_amt, fee_receipt.mafi_amt, fee_receipt.bank_cash_id, fee_receipt.document_type_id,fee_receipt.referance_no, fee_receipt.document_date, fee_receipt.dand_amt, student_gr.student_id AS Expr1, student_gr.stud_gr, student_gr.sex,standard.std_id, standard.type_id AS Expr2, standard.std, standard.faculty_id, standard.guj_name_digi, standard.eng_name_digi,standard.guj_name_word, standard.eng_name_word, fee_type_detail.ac_year,student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name,'" + globel_variable.start_up_path + @"\report_image\' & school_info.logo_banner AS Logo_Banner, fee_settings.hapta_no,fee_settings.hapta_amt, fee_bank_cash.bank_cash,fee_bank_cash.name, fee_bank_cash.account_no,document_bank,document_branch_code,fee_receipt.class FROM(((((((fee_receipt INNER JOIN student_gr ON fee_receipt.student_id = student_gr.student_id) INNER JOIN standard ON student_gr.current_std_id = standard.std_id) INNER JOIN school_info ON standard.type_id = school_info.type_id) INNER JOIN fee_settings ON fee_receipt.fee_setting_id = fee_settings.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) INNER JOIN fee_bank_cash ON fee_receipt.bank_cash_id = fee_bank_cash.bank_cash_id)WHERE(fee_receipt.receipt_no = '" + str + "')AND(fee_receipt.receipt_date = format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (fee_receipt.student_id =" + this.dt_current_student.Rows[0][0].ToString() + ")");
                        }
                        else
                        {
                            table2 = this.con.select("SELECT school_info.school_name,fee_type.fee_type,fee_receipt.receipt_id,fee_receipt.receipt_no,fee_receipt.receipt_date,fee_receipt.student_id,fee_receipt.fee_setting_id, fee_receipt.jama_amt, fee_receipt.mafi_amt, fee_receipt.bank_cash_id, fee_receipt.document_type_id,fee_receipt.referance_no, fee_receipt.document_date, fee_receipt.dand_amt, standard.std_id, standard.type_id AS Expr2, standard.std,standard.faculty_id, standard.guj_name_digi, standard.eng_name_digi, standard.guj_name_word, standard.eng_name_word, fee_type_detail.ac_year,pre_addmission.student_name, pre_addmission.sex, pre_addmission.ac_year AS Expr1,'" + globel_variable.start_up_path + @"\report_image\' & school_info.logo_banner AS Logo_Banner,fee_settings.hapta_no,fee_settings.hapta_amt, fee_bank_cash.bank_cash,fee_bank_cash.name, fee_bank_cash.account_no,fee_receipt.document_bank,fee_receipt.document_branch_code,fee_receipt.class FROM(((pre_addmission INNER JOIN (school_info INNER JOIN standard ON school_info.type_id = standard.type_id) ON pre_addmission.std_id = standard.std_id) INNER JOIN (((fee_settings INNER JOIN fee_receipt ON fee_settings.fee_setting_id = fee_receipt.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) ON pre_addmission.id = fee_receipt.student_id) INNER JOIN fee_bank_cash ON fee_receipt.bank_cash_id = fee_bank_cash.bank_cash_id) WHERE(fee_receipt.receipt_no = '" + str + "')AND (fee_receipt.receipt_date = format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (fee_receipt.student_id=" + this.dt_current_student.Rows[0][0].ToString() + ")");
                        }
                        // A fresh report is built per copy and its pages added to the outer
                        // report, which is then previewed or printed once.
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
                            // Builds an OR filter over every receipt number in the grid, quotes
                            // doubled.
                            str2 = str2 + "fee_receipt.receipt_no='" + this.grd_receipt.Rows[i].Cells[3].Value.ToString().Replace("'", "''") + "' OR ";
                        }
                        // Drops the trailing "OR " and leaves a space, e.g.
                        // "fee_receipt.receipt_no='A/1' OR " becomes "fee_receipt.receipt_no='A/1'
                        // ".
                        str2 = str2.Substring(0, str2.Length - 3);
                        DataTable table3 = new DataTable();
                        if (this.rdo_registered_student.Checked)
                        {
                            // JAMA_SUM and TOTAL_TO_PAY come back as 0.0 placeholders and are
                            // filled per head below.
                            table3 = this.con.select("SELECT school_info.school_name,fee_type.fee_type,fee_receipt.receipt_id, fee_receipt.receipt_no, fee_receipt.receipt_date, fee_receipt.student_id,fee_receipt.fee_setting_id, fee_receipt.jama_amt, fee_receipt.mafi_amt, fee_receipt.bank_cash_id, fee_receipt.document_type_id,fee_receipt.referance_no, fee_receipt.document_date, fee_receipt.dand_amt, student_gr.student_id AS Expr1, student_gr.stud_gr, student_gr.sex,standard.std_id, standard.type_id AS Expr2, standard.std, standard.faculty_id, standard.guj_name_digi, standard.eng_name_digi,standard.guj_name_word, standard.eng_name_word, fee_type_detail.ac_year,student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name, fee_head.head_text, fee_head.receipt_path,fee_head_setting.fee_head_id,'" + globel_variable.start_up_path + @"\report_image\' & school_info.logo_banner AS Logo_Banner,fee_settings.hapta_no,fee_settings.hapta_amt, fee_bank_cash.bank_cash, fee_bank_cash.name, fee_bank_cash.account_no,0.0 as JAMA_SUM,0.0 as TOTAL_TO_PAY,fee_receipt.document_bank,fee_receipt.document_branch_code,fee_receipt.class,jatwari_last_roll_no.roll_no FROM ((((((((fee_settings INNER JOIN (fee_receipt INNER JOIN student_gr ON fee_receipt.student_id = student_gr.student_id) ON fee_settings.fee_setting_id = fee_receipt.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) INNER JOIN fee_head_setting ON fee_type.fee_type_id = fee_head_setting.fee_type_id) INNER JOIN fee_head ON fee_head_setting.fee_head_id = fee_head.fee_head_id) INNER JOIN fee_bank_cash ON fee_receipt.bank_cash_id = fee_bank_cash.bank_cash_id) INNER JOIN (school_info INNER JOIN standard ON school_info.type_id = standard.type_id) ON fee_settings.std_id = standard.std_id) LEFT OUTER JOIN jatwari_last_roll_no ON student_gr.student_id = jatwari_last_roll_no.student_id)WHERE(" + str2 + ") AND (fee_receipt.receipt_date = format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (fee_receipt.student_id=" + this.dt_current_student.Rows[0][0].ToString() + ")");
                        }
                        else
                        {
                            table3 = this.con.select("SELECT school_info.school_name,fee_type.fee_type,fee_receipt.receipt_id, fee_receipt.receipt_no, fee_receipt.receipt_date, fee_receipt.student_id,fee_receipt.fee_setting_id, fee_receipt.jama_amt, fee_receipt.mafi_amt, fee_receipt.bank_cash_id, fee_receipt.document_type_id,fee_receipt.referance_no, fee_receipt.document_date, fee_receipt.dand_amt, standard.std_id, standard.type_id AS Expr2, standard.std,standard.faculty_id, standard.guj_name_digi, standard.eng_name_digi, standard.guj_name_word, standard.eng_name_word, fee_type_detail.ac_year,fee_head.head_text, fee_head.receipt_path, fee_head_setting.fee_head_id, pre_addmission.student_name, pre_addmission.sex,'" + globel_variable.start_up_path + @"\report_image\' & school_info.logo_banner AS Logo_Banner,fee_settings.hapta_no,fee_settings.hapta_amt, fee_bank_cash.bank_cash,fee_bank_cash.name, fee_bank_cash.account_no,0.0 as JAMA_SUM,0.0 as TOTAL_TO_PAY,fee_receipt.document_bank,fee_receipt.document_branch_code,fee_receipt.class FROM(((pre_addmission INNER JOIN (((((fee_settings INNER JOIN fee_receipt ON fee_settings.fee_setting_id = fee_receipt.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id) INNER JOIN fee_head_setting ON fee_type.fee_type_id = fee_head_setting.fee_type_id) INNER JOIN fee_head ON fee_head_setting.fee_head_id = fee_head.fee_head_id) ON pre_addmission.id = fee_receipt.student_id) INNER JOIN (school_info INNER JOIN standard ON school_info.type_id = standard.type_id) ON pre_addmission.std_id = standard.std_id) INNER JOIN fee_bank_cash ON fee_receipt.bank_cash_id = fee_bank_cash.bank_cash_id)WHERE(" + str2 + ")AND(fee_receipt.receipt_date =format('" + this.dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (fee_receipt.student_id=" + this.dt_current_student.Rows[0][0].ToString() + ")");
                        }
                        for (int i = 0; i < this.grd_receipt.Rows.Count; i++)
                        {
                            // The fetched rows are split by the receipt grid's head id, so each
                            // head gets only its own instalment lines.
                            DataRow[] rowArray = table3.Select("fee_head_id=" + this.grd_receipt.Rows[i].Cells[1].Value.ToString());
                            try
                            {
                                // CopyToDataTable throws when no rows match, and the catch then
                                // skips that head; it does the same for any failure while building
                                // that head's pages.
                                DataTable table4 = rowArray.CopyToDataTable<DataRow>();
                                // The first two values returned by get_jama_amount for this head
                                // and student go into JAMA_SUM and TOTAL_TO_PAY on the first row
                                // only.
                                decimal[] numArray = data.get_jama_amount(int.Parse(this.grd_receipt.Rows[i].Cells[1].Value.ToString()), int.Parse(this.dt_current_student.Rows[0][0].ToString()), this.dt_current_student.Rows[0]["ac_year"].ToString(), Convert.ToBoolean(this.dt_current_student.Rows[0]["sex"].ToString()), int.Parse(this.dt_current_student.Rows[0]["current_std_id"].ToString()));
                                table4.Rows[0]["JAMA_SUM"] = numArray[0];
                                table4.Rows[0]["TOTAL_TO_PAY"] = numArray[1];
                                // The layout file is the head's receipt_path, taken from dt_head
                                // and opened under report_image.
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
                        // All heads and copies end up in one report, so the user gets a single
                        // preview or print job.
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
                        // Any other report type only confirms the save.
                        MessageBox.Show("Receipt Saved Successfully...");
                    }
                }
            }
        }
    }
}
