/*
 * Tests the fee cash-counter form, reached through the main window, for fee receipts, deposits,
 * messages and receipt printing. seed builds a student and fee setup whose ids are the test number
 * n with digits appended by string concatenation. For n = 61 that gives fee heads 611 and 612 and
 * instalments 611 to 614. settings rewrites report_settings. run opens the form on a fresh main
 * window and disposes that window afterwards. search loads a student as if Enter were pressed,
 * collect ticks instalments, enters the amount and saves, and rows reads the database back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Talnero;
using Xunit;
using static Talnero.Tests.Forms;

namespace Talnero.Tests
{
    // The fee cash-counter, opened from the main window's Screens menu, on a student of the test's own ids (n).
    public class FeeCollectionTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own connection.
        /// </summary>
        connection con = new connection();
        /// <summary>
        /// Receipts and message texts show the date in this dd/MM/yyyy form.
        /// </summary>
        static string today = DateTime.Today.ToString("dd/MM/yyyy");

        // a registered student n (G.R. No. n) with two tuition instalments under head n1 and one bus fee under head n2
        void seed(int n, bool fine_due = false)
        {
            TestDb.ready();
            TestDb.sql("INSERT INTO ac_year(ac_year,type_id,this_year) VALUES('2026-27'," + n + ",True)");
            TestDb.sql("INSERT INTO standard(std_id,std,type_id) VALUES(" + n + ",5," + n + ")");
            TestDb.sql("INSERT INTO class(class_id,class) VALUES(" + n + ",'A')");
            TestDb.sql("INSERT INTO school_info(type_id,school_name,logo_banner) VALUES(" + n + ",'Test School','logo.png')");
            TestDb.sql("INSERT INTO student_gr(student_id,stud_gr,sirname,student_name,father_name,sex,current_std_id,sch_enter_class,is_leave) VALUES(" + n + ",'" + n + "','Patel','Ravi','Mohan',True," + n + "," + n + ",False)");
            TestDb.sql("INSERT INTO student_gr_eng(student_id,sirname,student_name,father_name) VALUES(" + n + ",'Patel','Ravi','Mohan')");
            TestDb.sql("INSERT INTO pro_student_prent(student_id,mobile1,mobile2) VALUES(" + n + ",'9876543210','9876500000')");
            TestDb.sql("INSERT INTO fee_type(fee_type_id,fee_type) VALUES(" + n + "1,'Tuition')");
            TestDb.sql("INSERT INTO fee_type(fee_type_id,fee_type) VALUES(" + n + "2,'Bus')");
            for (int t = 1; t <= 2; t++)
            {
                // n + "" + t concatenates: n = 61, t = 1 gives 611, used as both the fee_type id
                // and the detail id.
                TestDb.sql("INSERT INTO fee_type_detail(fee_type_detail_id,fee_type_id,ac_year) VALUES(" + n + t + "," + n + t + ",'2026-27')");
                TestDb.sql("INSERT INTO fee_student_settings(student_id,fee_type_detail_id,ac_year,std_id,status) VALUES(" + n + "," + n + t + ",'2026-27'," + n + ",True)");
                TestDb.sql("INSERT INTO fee_head(fee_head_id,head_text,receipt_path) VALUES(" + n + t + ",'" + (t == 1 ? "School" : "Transport") + "','head_receipt.repx')");
                TestDb.sql("INSERT INTO fee_head_setting(fee_type_id,fee_head_id) VALUES(" + n + t + "," + n + t + ")");
                // Each head starts with its own next receipt number, S{n}/009 for school and
                // T{n}/009 for transport.
                TestDb.sql("INSERT INTO fee_receipt_book_detail(receipt_bookID,fee_head_id,receipt_format) VALUES(" + n + t + "," + n + t + ",'" + (t == 1 ? "S" : "T") + n + "/009')");
            }
            TestDb.sql("INSERT INTO fee_settings(fee_setting_id,fee_type_detail_id,std_id,sex,hapta_no,hapta_amt,hapta_date,dand_amt,dand_date_start) VALUES(" + n + "1," + n + "1," + n + ",True,1,500,'01/06/2026',50,'" + (fine_due ? "01/07/2026" : "01/07/2099") + "')");
            TestDb.sql("INSERT INTO fee_settings(fee_setting_id,fee_type_detail_id,std_id,sex,hapta_no,hapta_amt,hapta_date) VALUES(" + n + "2," + n + "1," + n + ",True,2,500,'01/11/2026')");
            TestDb.sql("INSERT INTO fee_settings(fee_setting_id,fee_type_detail_id,std_id,sex,hapta_no,hapta_amt,hapta_date) VALUES(" + n + "3," + n + "2," + n + ",True,1,300,'01/06/2026')");
            TestDb.sql("INSERT INTO fee_settings(fee_setting_id,fee_type_detail_id,std_id,sex,hapta_no,hapta_amt,hapta_date) VALUES(" + n + "4," + n + "1," + n + ",False,1,400,'01/06/2026')");
            // the accounts: cash, the fee group and the students' deposit group with its receipt book
            con.delete("DELETE FROM acc_group WHERE(acc_group_name = 'Fee') OR (is_for_student = True)");
            con.delete("DELETE FROM fee_acc_check_userID");
            TestDb.sql("INSERT INTO fee_bank_cash(bank_cash_id,bank_cash,name) VALUES(" + n + ",1,'Cash " + n + "')");
            TestDb.sql("INSERT INTO acc_group(acc_group_id,acc_group_name,is_for_student) VALUES(" + n + "1,'Fee',False)");
            TestDb.sql("INSERT INTO acc_group(acc_group_id,acc_group_name,is_for_student) VALUES(" + n + "2,'Student Deposit',True)");
            TestDb.sql("INSERT INTO acc_sub_group(acc_sub_group_id,acc_sub_group_name,acc_group_id) VALUES(" + n + "1,'Fees'," + n + "1)");
            TestDb.sql("INSERT INTO acc_sub_group(acc_sub_group_id,acc_sub_group_name,acc_group_id) VALUES(" + n + "2,'Deposit'," + n + "2)");
            TestDb.sql("INSERT INTO acc_recepit_book(acc_receipt_bookID,acc_group_id,format) VALUES(" + n + "," + n + "2,'D" + n + "/001')");
            // Defaults: fee receipt type 4, one copy, print type 0, SMS type 0.
            settings(4, 1, 0, 0, 0);
        }

        // report_settings: the fee receipt (1), the deposit receipt (6, always printed) and the fee SMS (2)
        void settings(int fee_type, int copies, int print_type, int sms_type, int sms_ask)
        {
            con.delete("DELETE FROM report_settings");
            TestDb.sql("INSERT INTO report_settings(report_type_id,report_type,no_of_copy,print_type) VALUES(1," + fee_type + "," + copies + "," + print_type + ")");
            TestDb.sql("INSERT INTO report_settings(report_type_id,report_type,no_of_copy,print_type) VALUES(6,1,1,1)");
            TestDb.sql("INSERT INTO report_settings(report_type_id,report_type,no_of_copy,print_type) VALUES(2," + sms_type + ",1," + sms_ask + ")");
        }

        static void run(frm_main main, Action<Form> job)
        {
            // The finally disposes main even when an assertion fails, so every run call needs a
            // new frm_main.
            try { job(open<frm_fee_collection_final>(main, "Fee Collection")); }
            finally { main.Dispose(); }
        }

        static void search(Form f, string text)
        {
            ctl<TextBox>(f, "txt_search").Text = text;
            // The form's KeyDown handler is called directly with Return, the key that triggers the
            // search.
            call(f, "txt_search_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        // ticks the instalments of these fee_setting_ids, enters the amount received and saves
        static List<string> collect(Form f, string amount, int[] ids, DialogResult answer = DialogResult.No)
        {
            tick(f, true, ids);
            ctl<TextBox>(f, "txt_recipt_amt").Text = amount;
            return Dialogs.Run(() => ctl<Button>(f, "btn_save_print").PerformClick(), answer);
        }

        static void tick(Form f, bool on, params int[] ids)
        {
            // Column 0 holds the fee_setting_id and column 1 the tick box. Rows whose ids are not
            // listed are left as they are.
            foreach (DataGridViewRow row in ctl<DataGridView>(f, "grd_fee_detail").Rows)
                if (Array.IndexOf(ids, int.Parse(row.Cells[0].Value.ToString())) >= 0) row.Cells[1].Value = on;
        }

        DataTable rows(string q)
        {
            return con.select(q);
        }

        [Fact]
        public void collecting_two_instalments_writes_receipts_and_postings_and_moves_the_receipt_numbers_on()
        {
            seed(61);
            run(new frm_main(), f =>
            {
                search(f, "61");
                Assert.Equal("Patel Ravi Mohan", ctl<Label>(f, "lbl_name").Text);
                // Sex True matches instalments 611, 612 and 613; 614 is for sex False.
                Assert.Equal(3, ctl<DataGridView>(f, "grd_fee_detail").Rows.Count);
                // 800 = 500 (tuition 611) + 300 (bus 613).
                List<string> seen = collect(f, "800", new[] { 611, 613 });
                Assert.Equal("0.00", ctl<Label>(f, "lbl_payment_total").Text);
                DataTable fr = rows("SELECT fee_setting_id, jama_amt, receipt_no, head_id, receipt_bookID, class, is_newstudent FROM fee_receipt WHERE student_id = 61 ORDER BY fee_setting_id");
                Assert.Equal(2, fr.Rows.Count);
                // Each head uses its own receipt book, so one save gives two receipt numbers.
                Assert.Equal("S61/009", fr.Rows[0]["receipt_no"]);
                Assert.Equal("T61/009", fr.Rows[1]["receipt_no"]);
                Assert.Equal(300m, Convert.ToDecimal(fr.Rows[1]["jama_amt"]));
                Assert.Equal("A", fr.Rows[0]["class"]);
                Assert.Equal(false, fr.Rows[0]["is_newstudent"]);
                DataTable acc = rows("SELECT cash_type, amount_inc, head_id, receipt_no, group_id, sub_group_id, from_name FROM acc_transaction WHERE amount_from_sub_id = 61 ORDER BY head_id");
                Assert.Equal(2, acc.Rows.Count);
                Assert.Equal(500m, Convert.ToDecimal(acc.Rows[0]["amount_inc"]));
                // Ordered by head_id: row 0 is head 611 at 500 and row 1 is head 612. group_id 611
                // is the seeded Fee group.
                Assert.Equal(612L, Convert.ToInt64(acc.Rows[1]["head_id"]));
                Assert.Equal(611L, Convert.ToInt64(acc.Rows[0]["group_id"]));
                // Each book's number moves on by one after use.
                Assert.Equal("S61/010", rows("SELECT receipt_format FROM fee_receipt_book_detail WHERE fee_head_id = 611").Rows[0][0]);
                Assert.Equal("T61/010", rows("SELECT receipt_format FROM fee_receipt_book_detail WHERE fee_head_id = 612").Rows[0][0]);
                string preview = string.Join("\n", seen);
                Assert.Contains("Receipt No. S61/009", preview);
                Assert.Contains("Receipt No. T61/009", preview);
                Assert.Contains("Paid 300", preview);
                Assert.Contains("Date " + today + Environment.NewLine, preview);
                Assert.Contains("By Cash ", preview);
                // the student again: only the second tuition instalment is open
                search(f, "61");
                // Only 612 is still open after the save.
                Assert.Equal(1, ctl<DataGridView>(f, "grd_fee_detail").Rows.Count);
            });
        }

        [Fact]
        public void a_receipt_amount_other_than_the_total_and_a_fee_without_receipt_book_are_refused_and_nothing_is_written()
        {
            seed(62);
            con.delete("DELETE FROM fee_receipt_book_detail WHERE fee_head_id = 622");
            run(new frm_main(), f =>
            {
                search(f, "62");
                // 700 does not equal the ticked total of 800, so the save is refused and the total
                // stays shown.
                Assert.Contains("Payment Total & Receipt Total Are Not Same....", string.Join("\n", collect(f, "700", new[] { 621, 623 })));
                Assert.Equal("800.00", ctl<Label>(f, "lbl_payment_total").Text);
                // With 621 and 623 still ticked the amounts match, but head 622's receipt book was
                // deleted above.
                Assert.Contains("Selected feetypes receipt number not set...", string.Join("\n", collect(f, "800", new int[0])));
                tick(f, false, 623);
                ctl<ComboBox>(f, "cmb_account").SelectedIndex = -1;
                // Only 621 is ticked now, but the account is cleared.
                Assert.Contains("Please Select Account....", string.Join("\n", collect(f, "500", new int[0])));
                // None of the three refusals wrote a receipt or posting, or used up a receipt
                // number.
                Assert.Equal(0, rows("SELECT * FROM fee_receipt WHERE student_id = 62").Rows.Count);
                Assert.Equal(0, rows("SELECT * FROM acc_transaction WHERE amount_from_sub_id = 62").Rows.Count);
                Assert.Equal("S62/009", rows("SELECT receipt_format FROM fee_receipt_book_detail WHERE fee_head_id = 621").Rows[0][0]);
            });
        }

        [Fact]
        public void receipt_numbers_move_on_per_head_and_with_one_head_from_the_transaction_setting()
        {
            seed(63, true);
            run(new frm_main(), f =>
            {
                search(f, "63");
                DataGridView grd = ctl<DataGridView>(f, "grd_fee_detail");
                // Column 5 of the first instalment holds its fine, 50, because fine_due was set.
                Assert.Equal("50.00", grd.Rows[0].Cells[5].Value);
                // 550 = the 500 instalment plus the 50 fine.
                collect(f, "550", new[] { 631 });
                search(f, "63");
                // Left open: 632 and 633.
                Assert.Equal(2, ctl<DataGridView>(f, "grd_fee_detail").Rows.Count);
                collect(f, "500", new[] { 632 });
                // Two school receipts, 009 then 010, move the school book to 011. The transport
                // book is untouched.
                Assert.Equal("S63/011", rows("SELECT receipt_format FROM fee_receipt_book_detail WHERE fee_head_id = 631").Rows[0][0]);
                Assert.Equal("T63/009", rows("SELECT receipt_format FROM fee_receipt_book_detail WHERE fee_head_id = 632").Rows[0][0]);
                DataTable fr = rows("SELECT receipt_no, jama_amt, dand_amt FROM fee_receipt WHERE student_id = 63 ORDER BY receipt_id");
                Assert.Equal("S63/010", fr.Rows[1]["receipt_no"]);
                Assert.Equal(50m, Convert.ToDecimal(fr.Rows[0]["dand_amt"]));
            });
            // a school with one fee head numbers its receipts from acc_tran_setting
            con.delete("DELETE FROM fee_head WHERE fee_head_id <> 632");
            con.delete("DELETE FROM acc_tran_setting");
            // With one head left the number comes from acc_tran_setting: next_no 41 gives receipt
            // R/42, and 42 is stored back.
            TestDb.sql("INSERT INTO acc_tran_setting(tran_settings_id,format,next_no) VALUES(1,'R/',41)");
            run(new frm_main(), f =>
            {
                search(f, "63");
                collect(f, "300", new[] { 633 });
                Assert.Equal("R/42", rows("SELECT receipt_no FROM fee_receipt WHERE fee_setting_id = 633").Rows[0][0]);
                Assert.Equal(42L, Convert.ToInt64(rows("SELECT next_no FROM acc_tran_setting").Rows[0][0]));
            });
        }

        [Fact]
        public void the_receipt_sms_is_queued_with_its_placeholders_filled_and_on_whatsapp_to_both_numbers()
        {
            seed(64);
            con.delete("DELETE FROM message_text WHERE msg_type = 4");
            // From the asserted result: <1> is the name, <8> the G.R. no., <10> the amount, <6>
            // the date and <9> the receipt lines.
            TestDb.sql("INSERT INTO message_text(msg_text,msg_type) VALUES('Dear <1> (GR <8>), fee of <10> received on <6>. <9>',4)");
            // SMS type 1 with ask 0 queues the message in message_que without a prompt.
            settings(2, 1, 0, 1, 0);
            run(new frm_main(), f =>
            {
                search(f, "64");
                collect(f, "800", new[] { 641, 643 });
                DataTable q = rows("SELECT mobile_no, [text], is_sent FROM message_que WHERE mobile_no = '9876543210' ORDER BY message_que_id DESC");
                // message_que_id DESC makes row 0 the message just queued.
                Assert.Equal("Dear Ravi (GR 64), fee of 800 received on " + today + ". Receipt No. S64/009" + Environment.NewLine + "Amount 500" + Environment.NewLine + "Receipt No. T64/009" + Environment.NewLine + "Amount 300", q.Rows[0]["text"]);
            });
            // a school registered with the app gets it on the notice board instead, queued for the app; while the std is
            // not in the app, the SMS is queued
            TestDb.sql("UPDATE student_gr SET StudentMasterId = 9064 WHERE student_id = 64");
            // Deleting the student's receipts makes 641 open again for the next collection.
            con.delete("DELETE FROM fee_receipt WHERE student_id = 64");
            // A static global; the finally resets it so later tests run as an unregistered school.
            common.SchoolMasterId = 5;
            int queued = rows("SELECT * FROM message_que").Rows.Count;
            try
            {
                run(new frm_main(), f =>
                {
                    search(f, "64");
                    Assert.DoesNotContain("error", string.Join("\n", collect(f, "500", new[] { 641 })));
                });
                // The std has no app ids yet, so the message still goes to message_que.
                Assert.Equal(queued + 1, rows("SELECT * FROM message_que").Rows.Count);
                // Once the std has app ids, the message goes to NoticeBoards instead, tagged with
                // StandardMasterId 7.
                TestDb.sql("UPDATE standard SET SubSchoolMasterId = 3, StandardMasterId = 7 WHERE std_id = 64");
                con.delete("DELETE FROM fee_receipt WHERE student_id = 64");
                queued++;
                run(new frm_main(), f =>
                {
                    search(f, "64");
                    collect(f, "500", new[] { 641 });
                });
            }
            finally { common.SchoolMasterId = 0; }
            DataTable nb = rows("SELECT TOP 1 Detail, studentMasterIDs, SubSchoolMasterId, StandardMasterId, masterid FROM NoticeBoards ORDER BY ID DESC");
            Assert.StartsWith("Dear Ravi (GR 64), fee of 500", nb.Rows[0]["Detail"].ToString());
            Assert.Equal(7L, Convert.ToInt64(nb.Rows[0]["StandardMasterId"]));
            // The sync_queue entry for the notice has queue_id equal to the notice's masterid.
            Assert.Equal(nb.Rows[0]["masterid"].ToString(), rows("SELECT TOP 1 queue_id FROM sync_queue WHERE table_name = 'NoticeBoard' ORDER BY queue_id DESC").Rows[0][0].ToString());
            // The second run added nothing to message_que.
            Assert.Equal(queued, rows("SELECT * FROM message_que").Rows.Count);
            // SMS type 2 with ask 1: a Yes/No prompt, then WhatsApp queueing.
            settings(2, 1, 0, 2, 1);
            globel_variable.IsSendInTwoNumber = true;
            try
            {
                run(new frm_main(), f =>
                {
                    search(f, "64");
                    // S64/012 follows 009, 010 and 011 used by the three earlier school receipts.
                    Assert.Contains("Do You Wish To Send SMS ?", string.Join("\n", collect(f, "500", new[] { 642 }, DialogResult.Yes)));
                    DataTable wa = rows("SELECT mobile_no, [text], MsgType, Standard, student_name FROM waQueue WHERE [text] LIKE '%S64/012%' ORDER BY mobile_no");
                    // IsSendInTwoNumber makes one waQueue row per parent mobile. Ordering by
                    // number puts mobile2 first.
                    Assert.Equal(2, wa.Rows.Count);
                    Assert.Equal("9876500000", wa.Rows[0]["mobile_no"]);
                    Assert.Equal("5", wa.Rows[1]["Standard"]);
                    Assert.Equal(13L, Convert.ToInt64(wa.Rows[1]["MsgType"]));
                });
            }
            finally { globel_variable.IsSendInTwoNumber = false; }
        }

        [Fact]
        public void a_deposit_credit_then_debit_posts_moves_the_receipt_number_and_the_ledger_keeps_the_running_balance()
        {
            seed(65);
            string printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed.txt");
            // The print path writes printed.txt; deleting it first means only this test's receipts
            // are read.
            File.Delete(printed);
            run(new frm_main(), f =>
            {
                ctl<RadioButton>(f, "rdo_deposit").Checked = true;
                // Each entry is a credit amount, a debit amount and a note: a 1000 credit, then a
                // 300 debit.
                foreach (string[] d in new[] { new[] { "1000", "0.00", "Admission deposit" }, new[] { "0.00", "300", "Books" } })
                {
                    search(f, "65");
                    ctl<TextBox>(f, "txt_deposit_add_amt").Text = d[0];
                    ctl<TextBox>(f, "txt_deposit_debt_amt").Text = d[1];
                    ctl<TextBox>(f, "txt_note").Text = d[2];
                    Dialogs.Run(() => ctl<Button>(f, "btn_save_print").PerformClick());
                }
                DataTable acc = rows("SELECT cash_type, amount_inc, amount_dec, receipt_no, group_id, sub_group_id, receipt_bookID FROM acc_transaction WHERE amount_from_sub_id = 65 ORDER BY transaction_id");
                Assert.Equal(2, acc.Rows.Count);
                // cash_type 2 is the credit and 3 the debit. Both draw from the deposit book D65,
                // which ends at 003.
                Assert.Equal(2L, Convert.ToInt64(acc.Rows[0]["cash_type"]));
                Assert.Equal(3L, Convert.ToInt64(acc.Rows[1]["cash_type"]));
                Assert.Equal("D65/002", acc.Rows[1]["receipt_no"]);
                // 652 is the seeded Student Deposit group (id n2).
                Assert.Equal(652L, Convert.ToInt64(acc.Rows[1]["group_id"]));
                Assert.Equal("D65/003", rows("SELECT format FROM acc_recepit_book WHERE acc_receipt_bookID = 65").Rows[0][0]);
                Assert.Contains("Receipt No. D65/002", File.ReadAllText(printed));
                Assert.Contains("Date " + today + Environment.NewLine, File.ReadAllText(printed));
                Assert.Contains("By Cash ", File.ReadAllText(printed));
                search(f, "65");
                DataTable ledger = (DataTable)ctl<DataGridView>(f, "grd_deposite").DataSource;
                // Newest first: 1000 - 300 = 700 now, 1000 before it.
                Assert.Equal("700.00", ledger.Rows[0]["Balance"]);
                Assert.Equal("1,000.00", ledger.Rows[1]["Balance"]);
            });
        }

        [Fact]
        public void the_running_balance_goes_by_date_then_entry_whatever_order_they_were_entered_in()
        {
            seed(66);
            // Three postings entered out of date order: a 100 credit, an earlier-dated 500 credit,
            // then a 50 debit on the same day as the 100.
            foreach (string[] t in new[] { new[] { "05/01/2027", "100", "0" }, new[] { "20/12/2026", "500", "0" }, new[] { "05/01/2027", "0", "50" } })
                TestDb.sql("INSERT INTO acc_transaction(cash_type,group_id,sub_group_id,[date],amount_for,amount_inc,amount_dec,[memo],amount_from_sub_id,is_newstudent,from_name) VALUES(2,662,662,'" + t[0] + "','x'," + t[1] + "," + t[2] + ",'m',66,False,'Ravi')");
            run(new frm_main(), f =>
            {
                search(f, "66");
                DataTable ledger = (DataTable)ctl<DataGridView>(f, "grd_deposite").DataSource;
                // Oldest first: 500, then +100 = 600, then -50 = 550. The ledger lists newest
                // first, so the earlier-dated row is last.
                Assert.Equal(new[] { "550.00", "600.00", "500.00" }, new[] { ledger.Rows[0]["Balance"], ledger.Rows[1]["Balance"], ledger.Rows[2]["Balance"] });
                Assert.Equal("20/12/2026", ledger.Rows[2]["Date"]);
            });
        }

        [Fact]
        public void a_pre_admission_student_pays_and_deposits_from_the_ledger_of_pre_admissions()
        {
            seed(67);
            TestDb.sql("INSERT INTO pre_addmission(id,student_name,mobile_no,sex,ac_year,std_id) VALUES(67,'Asha Shah','9000000067',False,'2026-27',67)");
            run(new frm_main(), f =>
            {
                // In pre-admission mode the search number is the pre_addmission id, not a G.R. no.
                ctl<RadioButton>(f, "rdo_new_student").Checked = true;
                search(f, "67");
                Assert.Equal("Asha Shah", ctl<Label>(f, "lbl_name").Text);
                // The pre-admission student has sex False, so only instalment 674 (400) applies.
                Assert.Equal(1, ctl<DataGridView>(f, "grd_fee_detail").Rows.Count);
                collect(f, "400", new[] { 674 });
                Assert.Equal(true, rows("SELECT is_newstudent FROM fee_receipt WHERE fee_setting_id = 674").Rows[0][0]);
                ctl<RadioButton>(f, "rdo_deposit").Checked = true;
                search(f, "67");
                ctl<TextBox>(f, "txt_deposit_add_amt").Text = "200";
                Dialogs.Run(() => ctl<Button>(f, "btn_save_print").PerformClick());
                search(f, "67");
                DataTable ledger = (DataTable)ctl<DataGridView>(f, "grd_deposite").DataSource;
                // Only the 200 deposit is in this student's ledger.
                Assert.Equal(1, ledger.Rows.Count);
                Assert.Equal("200.00", ledger.Rows[0]["Balance"]);
            });
        }

        [Fact]
        public void locking_the_account_for_this_user_keeps_it_and_unlocking_deletes_it()
        {
            seed(68);
            run(new frm_main(), f =>
            {
                ComboBox cmb = ctl<ComboBox>(f, "cmb_account");
                cmb.SelectedValue = 68;
                // Ticking the lock disables the account choice and stores it for the current user.
                ctl<CheckBox>(f, "chk_ischked").Checked = true;
                Assert.False(cmb.Enabled);
                Assert.Equal(68L, Convert.ToInt64(rows("SELECT account_id FROM fee_acc_check_userID WHERE user_id = " + globel_variable.userId).Rows[0][0]));
            });
            run(new frm_main(), f =>
            {
                // A new form restores the lock and the account from fee_acc_check_userID.
                Assert.True(ctl<CheckBox>(f, "chk_ischked").Checked);
                Assert.Equal(68L, Convert.ToInt64(ctl<ComboBox>(f, "cmb_account").SelectedValue));
                ctl<CheckBox>(f, "chk_ischked").Checked = false;
                // Unticking deletes the stored lock.
                Assert.Equal(0, rows("SELECT * FROM fee_acc_check_userID").Rows.Count);
            });
        }

        [Fact]
        public void receipt_settings_change_how_the_next_receipt_prints()
        {
            seed(69);
            string printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed.txt");
            File.Delete(printed);
            run(new frm_main(), f =>
            {
                // in the settings dialog: the fee receipt as one receipt (3), two copies, printed (1)
                Dialogs.Run(() => ctl<Button>(f, "button2").PerformClick(), fill: d =>
                {
                    if (!(d is frm_receipt_setting setting)) return;
                    DataTable t = (DataTable)setting.grd_settings.DataSource;
                    t.Rows[0]["report_type"] = 3;
                    t.Rows[0]["no_of_copy"] = 2;
                    t.Rows[0]["print_type"] = 1;
                    setting.btn_save.PerformClick();
                });
                search(f, "69");
                // With printing on, the save raises no dialogs.
                Assert.Empty(collect(f, "500", new[] { 691 }));
                string text = File.ReadAllText(printed);
                // Two copies: the receipt number appears twice in the printed text.
                Assert.Equal(2, text.Split(new[] { "Receipt No. S69/009" }, StringSplitOptions.None).Length - 1);
                Assert.Contains("Name Patel Ravi Mohan", text);
                Assert.Contains("Date " + today + Environment.NewLine, text);
                Assert.Contains("By Cash ", text);
            });
        }
    }
}
