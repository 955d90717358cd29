namespace Talnero
{
    partial class frm_fee_collection_final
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
            this.rdo_registered_student = new System.Windows.Forms.RadioButton();
            this.rdo_new_student = new System.Windows.Forms.RadioButton();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_roll_no = new System.Windows.Forms.Label();
            this.lbl_gr_no = new System.Windows.Forms.Label();
            this.lbl_std = new System.Windows.Forms.Label();
            this.lbl_next_std = new System.Windows.Forms.Label();
            this.pnl_student = new System.Windows.Forms.Panel();
            this.pnl_account = new System.Windows.Forms.Panel();
            this.rdo_fee_account = new System.Windows.Forms.RadioButton();
            this.rdo_deposit = new System.Windows.Forms.RadioButton();
            this.cmb_account_head = new System.Windows.Forms.ComboBox();
            this.grd_fee_detail = new System.Windows.Forms.DataGridView();
            this.grd_receipt = new System.Windows.Forms.DataGridView();
            this.lbl_due_total = new System.Windows.Forms.Label();
            this.lbl_payment_total = new System.Windows.Forms.Label();
            this.lbl_waived_total = new System.Windows.Forms.Label();
            this.lbl_balance_total = new System.Windows.Forms.Label();
            this.txt_recipt_amt = new System.Windows.Forms.TextBox();
            this.cmb_deposit_account = new System.Windows.Forms.ComboBox();
            this.txt_deposit_add_amt = new System.Windows.Forms.TextBox();
            this.txt_deposit_debt_amt = new System.Windows.Forms.TextBox();
            this.txt_tran_receipt = new System.Windows.Forms.TextBox();
            this.txt_tran_receipt_orig = new System.Windows.Forms.TextBox();
            this.txt_tran_receipt_next = new System.Windows.Forms.TextBox();
            this.txt_tran_receiptID = new System.Windows.Forms.TextBox();
            this.txt_detail = new System.Windows.Forms.TextBox();
            this.txt_note = new System.Windows.Forms.TextBox();
            this.grd_deposite = new System.Windows.Forms.DataGridView();
            this.cmb_account = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.chk_ischked = new System.Windows.Forms.CheckBox();
            this.cmb_document_type = new System.Windows.Forms.ComboBox();
            this.txt_document_ref = new System.Windows.Forms.TextBox();
            this.dtp_document_date = new System.Windows.Forms.DateTimePicker();
            this.txt_doc_bank = new System.Windows.Forms.TextBox();
            this.txt_doc_bank_branch = new System.Windows.Forms.TextBox();
            this.dtp_recpt_date = new System.Windows.Forms.DateTimePicker();
            this.btn_save_print = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.pnl_student.SuspendLayout();
            this.pnl_account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_fee_detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_receipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_deposite)).BeginInit();
            this.SuspendLayout();
            // pnl_student: registered or pre-admission student, searched by G.R. No. / pre-admission No.
            this.pnl_student.Controls.Add(this.rdo_registered_student);
            this.pnl_student.Controls.Add(this.rdo_new_student);
            this.pnl_student.Location = new System.Drawing.Point(10, 5);
            this.pnl_student.Size = new System.Drawing.Size(300, 25);
            this.rdo_registered_student.Checked = true;
            this.rdo_registered_student.Location = new System.Drawing.Point(0, 0);
            this.rdo_registered_student.Size = new System.Drawing.Size(140, 24);
            this.rdo_registered_student.Text = "Registered Student";
            this.rdo_new_student.Location = new System.Drawing.Point(145, 0);
            this.rdo_new_student.Size = new System.Drawing.Size(140, 24);
            this.rdo_new_student.Text = "Pre-Admission";
            this.rdo_new_student.CheckedChanged += new System.EventHandler(this.rdo_new_student_CheckedChanged);
            this.txt_search.Location = new System.Drawing.Point(320, 5);
            this.txt_search.Size = new System.Drawing.Size(120, 20);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            this.lbl_name.Location = new System.Drawing.Point(450, 5);
            this.lbl_name.Size = new System.Drawing.Size(260, 20);
            this.lbl_name.Text = "Student Name";
            this.lbl_roll_no.Location = new System.Drawing.Point(10, 32);
            this.lbl_roll_no.Size = new System.Drawing.Size(120, 20);
            this.lbl_roll_no.Text = "Roll No. : xxx";
            this.lbl_gr_no.Location = new System.Drawing.Point(140, 32);
            this.lbl_gr_no.Size = new System.Drawing.Size(120, 20);
            this.lbl_gr_no.Text = "G.R.No. : xxx";
            this.lbl_std.Location = new System.Drawing.Point(270, 32);
            this.lbl_std.Size = new System.Drawing.Size(160, 20);
            this.lbl_std.Text = "Std : xxxx";
            this.lbl_next_std.Location = new System.Drawing.Point(440, 32);
            this.lbl_next_std.Size = new System.Drawing.Size(160, 20);
            this.lbl_next_std.Text = "Next Std";
            this.lbl_next_std.Visible = false;
            // pnl_account: fee account or the student's deposit account
            this.pnl_account.Controls.Add(this.rdo_fee_account);
            this.pnl_account.Controls.Add(this.rdo_deposit);
            this.pnl_account.Location = new System.Drawing.Point(10, 55);
            this.pnl_account.Size = new System.Drawing.Size(300, 25);
            this.rdo_fee_account.Checked = true;
            this.rdo_fee_account.Location = new System.Drawing.Point(0, 0);
            this.rdo_fee_account.Size = new System.Drawing.Size(120, 24);
            this.rdo_fee_account.Text = "Fee Account";
            this.rdo_deposit.Location = new System.Drawing.Point(125, 0);
            this.rdo_deposit.Size = new System.Drawing.Size(140, 24);
            this.rdo_deposit.Text = "Deposit Account";
            this.rdo_deposit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdo_deposit_KeyDown);
            this.cmb_account_head.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_account_head.Location = new System.Drawing.Point(320, 55);
            this.cmb_account_head.Size = new System.Drawing.Size(160, 21);
            // grd_fee_detail: 0 fee_setting_id, 1 tick, 5 fine, 12 paid now, 13 waived now
            this.grd_fee_detail.AllowUserToAddRows = false;
            foreach (string h in new string[] { "ID", "", "Fee Type", "Instalment", "Head", "Fine", "Amount", "Paid", "Waived", "Fine Paid", "Balance", "Due Date", "Pay", "Waive" })
                this.grd_fee_detail.Columns.Add(h == "" ? new System.Windows.Forms.DataGridViewCheckBoxColumn() : new System.Windows.Forms.DataGridViewTextBoxColumn() { HeaderText = h, ReadOnly = h != "Fine" && h != "Pay" && h != "Waive" });
            this.grd_fee_detail.Columns[0].Visible = false;
            this.grd_fee_detail.Location = new System.Drawing.Point(10, 85);
            this.grd_fee_detail.Size = new System.Drawing.Size(700, 200);
            this.grd_fee_detail.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_fee_detail_CellValueChanged);
            this.grd_fee_detail.CurrentCellDirtyStateChanged += new System.EventHandler(this.grd_fee_detail_CurrentCellDirtyStateChanged);
            // grd_receipt: 0 receipt_book_detailID, 1 head id, 2 caption, 3 receipt no, 4 original no, 5 next no, 6 amount, 7 receipt_bookID
            this.grd_receipt.AllowUserToAddRows = false;
            foreach (string h in new string[] { "Book Detail", "Head", "Receipt For", "Receipt No.", "Original No.", "Next No.", "Amount", "Book" })
                this.grd_receipt.Columns.Add(h.Replace(" ", "_"), h);
            this.grd_receipt.Location = new System.Drawing.Point(10, 290);
            this.grd_receipt.Size = new System.Drawing.Size(700, 90);
            this.lbl_due_total.Location = new System.Drawing.Point(10, 385);
            this.lbl_due_total.Size = new System.Drawing.Size(100, 20);
            this.lbl_due_total.Text = "0.00";
            this.lbl_payment_total.Location = new System.Drawing.Point(120, 385);
            this.lbl_payment_total.Size = new System.Drawing.Size(100, 20);
            this.lbl_payment_total.Text = "0.00";
            this.lbl_waived_total.Location = new System.Drawing.Point(230, 385);
            this.lbl_waived_total.Size = new System.Drawing.Size(100, 20);
            this.lbl_waived_total.Text = "0.00";
            this.lbl_balance_total.Location = new System.Drawing.Point(340, 385);
            this.lbl_balance_total.Size = new System.Drawing.Size(100, 20);
            this.lbl_balance_total.Text = "0.00";
            this.txt_recipt_amt.Location = new System.Drawing.Point(450, 385);
            this.txt_recipt_amt.Size = new System.Drawing.Size(100, 20);
            this.txt_recipt_amt.Text = "0.00";
            // deposit account
            this.cmb_deposit_account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_deposit_account.Location = new System.Drawing.Point(720, 55);
            this.cmb_deposit_account.Size = new System.Drawing.Size(200, 21);
            this.cmb_deposit_account.SelectedIndexChanged += new System.EventHandler(this.cmb_deposit_account_SelectedIndexChanged);
            this.txt_deposit_add_amt.Location = new System.Drawing.Point(720, 85);
            this.txt_deposit_add_amt.Size = new System.Drawing.Size(95, 20);
            this.txt_deposit_add_amt.Text = "0.00";
            this.txt_deposit_add_amt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_deposit_add_amt_KeyPress);
            this.txt_deposit_add_amt.Validating += new System.ComponentModel.CancelEventHandler(this.txt_deposit_add_amt_Validating);
            this.txt_deposit_debt_amt.Location = new System.Drawing.Point(825, 85);
            this.txt_deposit_debt_amt.Size = new System.Drawing.Size(95, 20);
            this.txt_deposit_debt_amt.Text = "0.00";
            this.txt_deposit_debt_amt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_deposit_add_amt_KeyPress);
            this.txt_deposit_debt_amt.Validating += new System.ComponentModel.CancelEventHandler(this.txt_deposit_debt_amt_Validating);
            this.txt_tran_receipt.Location = new System.Drawing.Point(720, 110);
            this.txt_tran_receipt.Size = new System.Drawing.Size(95, 20);
            this.txt_tran_receipt_orig.Visible = false;
            this.txt_tran_receipt_next.Visible = false;
            this.txt_tran_receiptID.Visible = false;
            this.txt_detail.Location = new System.Drawing.Point(825, 110);
            this.txt_detail.Size = new System.Drawing.Size(95, 20);
            this.txt_note.Location = new System.Drawing.Point(720, 135);
            this.txt_note.Size = new System.Drawing.Size(200, 20);
            this.txt_note.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_note_KeyDown);
            this.grd_deposite.AllowUserToAddRows = false;
            this.grd_deposite.ReadOnly = true;
            this.grd_deposite.Location = new System.Drawing.Point(720, 160);
            this.grd_deposite.Size = new System.Drawing.Size(400, 220);
            // account, document and date
            this.cmb_account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_account.Location = new System.Drawing.Point(10, 415);
            this.cmb_account.Size = new System.Drawing.Size(160, 21);
            this.textBox1.Location = new System.Drawing.Point(175, 415);
            this.textBox1.Size = new System.Drawing.Size(80, 20);
            this.chk_ischked.Location = new System.Drawing.Point(260, 415);
            this.chk_ischked.Size = new System.Drawing.Size(120, 24);
            this.chk_ischked.Text = "Lock Account";
            this.chk_ischked.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.cmb_document_type.Items.AddRange(new object[] { "Cash", "Cheque", "DD", "Online" });
            this.cmb_document_type.Location = new System.Drawing.Point(390, 415);
            this.cmb_document_type.Size = new System.Drawing.Size(100, 21);
            this.cmb_document_type.Text = "Cash";
            this.txt_document_ref.Location = new System.Drawing.Point(495, 415);
            this.txt_document_ref.Size = new System.Drawing.Size(100, 20);
            this.dtp_document_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_document_date.Location = new System.Drawing.Point(600, 415);
            this.dtp_document_date.Size = new System.Drawing.Size(110, 20);
            this.txt_doc_bank.Location = new System.Drawing.Point(10, 445);
            this.txt_doc_bank.Size = new System.Drawing.Size(160, 20);
            this.txt_doc_bank_branch.Location = new System.Drawing.Point(175, 445);
            this.txt_doc_bank_branch.Size = new System.Drawing.Size(120, 20);
            this.dtp_recpt_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_recpt_date.Location = new System.Drawing.Point(300, 445);
            this.dtp_recpt_date.Size = new System.Drawing.Size(110, 20);
            this.btn_save_print.Location = new System.Drawing.Point(420, 443);
            this.btn_save_print.Size = new System.Drawing.Size(100, 25);
            this.btn_save_print.Text = "Save && Print";
            this.btn_save_print.Click += new System.EventHandler(this.btn_save_print_Click);
            this.button2.Location = new System.Drawing.Point(525, 443);
            this.button2.Size = new System.Drawing.Size(120, 25);
            this.button2.Text = "Receipt Settings";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // frm_fee_collection_final
            this.ClientSize = new System.Drawing.Size(1130, 480);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnl_student, this.txt_search, this.lbl_name, this.lbl_roll_no, this.lbl_gr_no, this.lbl_std, this.lbl_next_std, this.pnl_account, this.cmb_account_head, this.grd_fee_detail, this.grd_receipt, this.lbl_due_total, this.lbl_payment_total, this.lbl_waived_total, this.lbl_balance_total, this.txt_recipt_amt, this.cmb_deposit_account, this.txt_deposit_add_amt, this.txt_deposit_debt_amt, this.txt_tran_receipt, this.txt_tran_receipt_orig, this.txt_tran_receipt_next, this.txt_tran_receiptID, this.txt_detail, this.txt_note, this.grd_deposite, this.cmb_account, this.textBox1, this.chk_ischked, this.cmb_document_type, this.txt_document_ref, this.dtp_document_date, this.txt_doc_bank, this.txt_doc_bank_branch, this.dtp_recpt_date, this.btn_save_print, this.button2 });
            this.Name = "frm_fee_collection_final";
            this.Text = "Fee Collection";
            this.Load += new System.EventHandler(this.frm_fee_collection_final_Load);
            this.pnl_student.ResumeLayout(false);
            this.pnl_account.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_fee_detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_receipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_deposite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rdo_registered_student;
        private System.Windows.Forms.RadioButton rdo_new_student;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label lbl_roll_no;
        private System.Windows.Forms.Label lbl_gr_no;
        private System.Windows.Forms.Label lbl_std;
        private System.Windows.Forms.Label lbl_next_std;
        private System.Windows.Forms.Panel pnl_student;
        private System.Windows.Forms.Panel pnl_account;
        private System.Windows.Forms.RadioButton rdo_fee_account;
        private System.Windows.Forms.RadioButton rdo_deposit;
        private System.Windows.Forms.ComboBox cmb_account_head;
        private System.Windows.Forms.DataGridView grd_fee_detail;
        private System.Windows.Forms.DataGridView grd_receipt;
        private System.Windows.Forms.Label lbl_due_total;
        private System.Windows.Forms.Label lbl_payment_total;
        private System.Windows.Forms.Label lbl_waived_total;
        private System.Windows.Forms.Label lbl_balance_total;
        private System.Windows.Forms.TextBox txt_recipt_amt;
        private System.Windows.Forms.ComboBox cmb_deposit_account;
        private System.Windows.Forms.TextBox txt_deposit_add_amt;
        private System.Windows.Forms.TextBox txt_deposit_debt_amt;
        private System.Windows.Forms.TextBox txt_tran_receipt;
        private System.Windows.Forms.TextBox txt_tran_receipt_orig;
        private System.Windows.Forms.TextBox txt_tran_receipt_next;
        private System.Windows.Forms.TextBox txt_tran_receiptID;
        private System.Windows.Forms.TextBox txt_detail;
        private System.Windows.Forms.TextBox txt_note;
        private System.Windows.Forms.DataGridView grd_deposite;
        private System.Windows.Forms.ComboBox cmb_account;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox chk_ischked;
        private System.Windows.Forms.ComboBox cmb_document_type;
        private System.Windows.Forms.TextBox txt_document_ref;
        private System.Windows.Forms.DateTimePicker dtp_document_date;
        private System.Windows.Forms.TextBox txt_doc_bank;
        private System.Windows.Forms.TextBox txt_doc_bank_branch;
        private System.Windows.Forms.DateTimePicker dtp_recpt_date;
        private System.Windows.Forms.Button btn_save_print;
        private System.Windows.Forms.Button button2;
    }
}
