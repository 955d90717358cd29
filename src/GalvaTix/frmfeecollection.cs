/*
 * Records fee receipts and student deposit transactions for the selected student, then optionally
 * notifies the family and prints. In fee-account mode the save handler writes one fee_receipt row
 * per ticked fee line and one acc_transaction row per receipt-grid row. It then passes the quoted
 * receipt numbers to send_fee_receipt_sms, which fills a placeholder template from the database
 * and queues the result as a notice-board entry, an SMS row or WhatsApp rows. In deposit mode a
 * single credit or debit acc_transaction row is written, and the deposit grids show each entry
 * with a running balance. generate_receipt_no seeds the receipt grid with the next number from
 * acc_tran_setting.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Talnero
{
    public partial class frm_fee_collection_final : Form
    {
        /// <summary>
        /// receipt_no is pasted directly inside a SQL IN (...) clause, so it must already be a
        /// comma-separated list of quoted numbers such as 'R1','R2'. The template sms_text marks
        /// placeholders as &lt;n&gt;: splitting on '&lt;' and then on '&gt;' leaves each n as its
        /// own piece. For "Dear &lt;1&gt;, paid &lt;10&gt;" the pieces are "Dear ", then "1" and ",
        /// paid ", then "10" and "". Plain pieces are appended as they are, and numeric pieces are
        /// replaced with data from the query.
        /// </summary>
        void send_fee_receipt_sms(string receipt_no, int student_id,DateTime receipt_date)
        {
            string[] parts = sms_text.Split('<');
            string sms_send=string.Empty;
            double temp;
            string[] s2;
            int n;
            // The two queries return different columns. The pre_addmission query gives only
            // student_name_eng, Todays, mobile1 and the receipt fields, so tokens that need
            // Gujarati names, father names or stud_gr fail on a missing column for new students.
            // The empty catch below then drops them.
            DataTable dt = new DataTable();
            if (rdo_new_student.Checked)
            {
                dt = con.select("SELECT FEE_RECEIPT_FOR_SMS.student_id, FEE_RECEIPT_FOR_SMS.receipt_date, FEE_RECEIPT_FOR_SMS.document_type_id,FEE_RECEIPT_FOR_SMS.jama_amt, FEE_RECEIPT_FOR_SMS.receipt_no, FEE_RECEIPT_FOR_SMS.Standard, FEE_RECEIPT_FOR_SMS.std_id,pre_addmission.student_name AS student_name_eng,format(NOW(), 'dd/MM/yyyy') AS Todays,pre_addmission.mobile_no AS mobile1 FROM (FEE_RECEIPT_FOR_SMS INNER JOIN pre_addmission ON FEE_RECEIPT_FOR_SMS.student_id = pre_addmission.id)WHERE(FEE_RECEIPT_FOR_SMS.student_id =" + student_id + ") AND (FEE_RECEIPT_FOR_SMS.receipt_date = format('" + receipt_date.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (FEE_RECEIPT_FOR_SMS.receipt_no IN (" + receipt_no + "))");
            }
            else
            {
                dt = con.select("SELECT student_gr_eng.sirname AS sirname_eng, student_gr.sirname AS sirname_guj, student_gr_eng.student_name AS student_name_eng,student_gr.student_name AS student_name_guj, student_gr_eng.father_name AS father_name_eng, student_gr.father_name AS father_name_guj,format(NOW(), 'dd/MM/yyyy') AS Todays, FEE_RECEIPT_FOR_SMS.receipt_date, FEE_RECEIPT_FOR_SMS.receipt_no,FEE_RECEIPT_FOR_SMS.Standard, student_gr.stud_gr, FEE_RECEIPT_FOR_SMS.jama_amt, FEE_RECEIPT_FOR_SMS.document_type_id,FEE_RECEIPT_FOR_SMS.student_id, FEE_RECEIPT_FOR_SMS.std_id, pro_student_prent.mobile1,pro_student_prent.mobile2,student_gr.StudentMasterId, FEE_RECEIPT_FOR_SMS.SubSchoolMasterId,FEE_RECEIPT_FOR_SMS.StandardMasterId FROM(((FEE_RECEIPT_FOR_SMS INNER JOIN student_gr ON FEE_RECEIPT_FOR_SMS.student_id = student_gr.student_id) INNER JOIN pro_student_prent ON student_gr.student_id = pro_student_prent.student_id) LEFT OUTER JOIN student_gr_eng ON FEE_RECEIPT_FOR_SMS.student_id = student_gr_eng.student_id)WHERE(FEE_RECEIPT_FOR_SMS.student_id =" + student_id + ") AND (FEE_RECEIPT_FOR_SMS.receipt_no IN (" + receipt_no + ")) AND (FEE_RECEIPT_FOR_SMS.receipt_date = format('" + receipt_date.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy'))");
            }

            // When no receipt rows match, a message is shown and sms_send stays empty, so the
            // length check further down skips every queue insert.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < parts.Length; i++)
                {
                    // Any piece of template text that parses as a number is taken as a token, even
                    // outside angle brackets. A number with no branch below adds nothing.
                    s2 = parts[i].ToString().Split('>');

                    for (int j = 0; j < s2.Length; j++)
                    {
                        // double.TryParse accepts values such as "1.5", but int.Parse then throws.
                        // The catch swallows that, so such a piece vanishes from the message.
                        if (double.TryParse(s2[j], out temp))
                        {
                            try
                            {
                                n = int.Parse(s2[j].ToString());
                                // Tokens 1 to 8 and 11 read only the first row, because every row
                                // shares the same student and date. Tokens 9 and 10 walk all rows,
                                // one per receipt number in the IN list.
                                if (n == 1)
                                {
                                    sms_send += dt.Rows[0]["student_name_eng"].ToString();
                                }
                                else if (n == 2)
                                {
                                    sms_send += dt.Rows[0]["student_name_guj"].ToString();
                                }
                                else if (n == 3)
                                {
                                    sms_send += dt.Rows[0]["father_name_eng"].ToString();
                                }
                                else if (n == 4)
                                {
                                    sms_send += dt.Rows[0]["father_name_guj"].ToString();
                                }
                                else if (n == 5)
                                {
                                    sms_send += dt.Rows[0]["Todays"].ToString();
                                }
                                else if (n == 6)
                                {
                                    // receipt_date goes through its string form and back to
                                    // DateTime so that it can be reformatted as dd/MM/yyyy
                                    // whatever the current culture's default display.
                                    sms_send += Convert.ToDateTime(dt.Rows[0]["receipt_date"].ToString()).ToString("dd/MM/yyyy");
                                }
                                else if (n == 7)
                                {
                                    sms_send += dt.Rows[0]["Standard"].ToString();
                                }
                                else if (n == 8)
                                {
                                    sms_send += dt.Rows[0]["stud_gr"].ToString();
                                }
                                else if (n == 9)
                                {
                                    // Each receipt gives "Receipt No. x", a newline and "Amount
                                    // y". A newline separates consecutive receipts but none
                                    // follows the last one, e.g. two rows give four lines with no
                                    // trailing break.
                                    for (int k = 0; k < dt.Rows.Count; k++)
                                    {
                                        if (k == dt.Rows.Count - 1)
                                        {
                                            sms_send += "Receipt No. " + dt.Rows[k]["receipt_no"].ToString() + Environment.NewLine + "Amount " + dt.Rows[k]["jama_amt"].ToString();
                                        }
                                        else
                                        {
                                            sms_send += "Receipt No. " + dt.Rows[k]["receipt_no"].ToString() + Environment.NewLine + "Amount " + dt.Rows[k]["jama_amt"].ToString() + Environment.NewLine;
                                        }
                                    }
                                }
                                else if (n == 10)
                                {
                                    // Adds up jama_amt across all matched receipts, e.g. 500 and
                                    // 250 give 750. The total is appended with double's default
                                    // formatting, so no fixed decimal places are used.
                                    double a = 0;
                                    for (int k = 0; k < dt.Rows.Count; k++)
                                    {
                                        a = a + double.Parse(dt.Rows[k]["jama_amt"].ToString());
                                    }
                                    sms_send += a;
                                }
                                else if (n == 11)
                                {
                                    sms_send = sms_send + dt.Rows[0]["document_type_id"].ToString();
                                }
                            }
                            catch { }
                        }
                        else
                        {
                            sms_send += s2[j].ToString();
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show("Message Can't Sent Mobile No. May Not Exist...");
            }
            // Sending needs non-empty text and a non-empty mobile1 on the first row. mobile1 is
            // the only number checked in SMS mode.
            if (sms_send.Length > 0)
            {
                if (dt.Rows[0]["mobile1"].ToString() != string.Empty)
                {
                    // Queue rows go through this separate d_connection, while the notice-board
                    // rows below use con.
                    var d_con = new d_connection();

                    // is_wa_sms decides the channel. When false, a notice board entry or an SMS
                    // row is written; when true, one or two WhatsApp queue rows are written.
                    if (!is_wa_sms)
                    {
                        bool boolSMS = true;
                        // When the school has a master id and the student row carries all three
                        // master ids, the message becomes a notice-board entry. A successful
                        // insert sets boolSMS to false, so no SMS is queued as well. If the insert
                        // fails, or any id is blank, the code falls back to the SMS queue.
                        if (common.SchoolMasterId > 0)
                        {
                            if ("" != dt.Rows[0]["StudentMasterId"].ToString() && "" != dt.Rows[0]["SubSchoolMasterId"].ToString() && "" != dt.Rows[0]["StandardMasterId"].ToString())
                            {
                                if (con.insert("INSERT INTO NoticeBoards([Date],Detail,IsActive,NoticeTitle,masterid,studentMasterIDs,SubSchoolMasterId,StandardMasterId)" +
                                               "VALUES(format(NOW(),'dd/MM/yyyy'),'" + con.test_string(sms_send) + "',1,'Fee Deposit Confirmation',NULL,'" + dt.Rows[0]["StudentMasterId"].ToString() + "'," + dt.Rows[0]["SubSchoolMasterId"].ToString() +
                                               "," + dt.Rows[0]["StandardMasterId"].ToString() + ")"))
                                {
                                    boolSMS = false;
                                    // The notice just inserted is taken to be the row with the
                                    // highest ID. Its ID is then registered through InsertInQueus,
                                    // and the masterid that call returns is written back onto the
                                    // same notice.
                                    var dt_NoticeBoards = con.select("SELECT TOP 1 ID FROM NoticeBoards ORDER BY ID DESC");
                                    var masterId = con.InsertInQueus("NoticeBoard", common.ActionInsert, dt_NoticeBoards.Rows[0][0].ToString(), true, string.Empty, "Notice");
                                    con.update("UPDATE NoticeBoards SET masterid=" + masterId + " WHERE(NoticeBoards.ID=" + dt_NoticeBoards.Rows[0][0].ToString() + ")");
                                }
                            }
                        }
                        if (boolSMS)
                        {
                            // The message_que row is stored with is_mobile 0 and is_sent 1,
                            // stamped with today's date and the logged-in user name.
                            d_con.insert("INSERT INTO message_que(mobile_no,[date],[text],is_mobile,is_sent,user_name) VALUES('" + dt.Rows[0]["mobile1"].ToString() + "',format(NOW(), 'dd/MM/yyyy'), '" + con.test_string(sms_send) + "',0,1,'" + globel_variable.name + "')");
                        }
                    }
                    else
                    {
                        string final_message = sms_send;
                        // A second copy goes to mobile2 only for existing students, because the
                        // new-student query has no mobile2 column. It is sent only when the
                        // setting allows it and the number is exactly ten characters. That copy is
                        // queued before the one for mobile1.
                        if (globel_variable.IsSendInTwoNumber && !rdo_new_student.Checked)
                        {
                            if (dt.Rows[0]["mobile2"].ToString().Length == 10)
                            {
                                d_con.insert("INSERT INTO waQueue (mobile_no, [date], [text], is_sent, student_name, db_filename, MsgType, Standard)" +
                                           "VALUES('" + dt.Rows[0]["mobile2"].ToString() + "', format(NOW(), 'dd/MM/yyyy'), '" + con.test_string(final_message) + "', 1, '" + con.test_string(lbl_name.Text) + "', '" + globel_variable.db_file_name + "', 13, '" + dt_current_student.Rows[0]["Expr2"].ToString() + "')");
                            }
                        }
                        // In WhatsApp mode mobile1 is always queued with MsgType 13. The student
                        // name comes from lbl_name and the standard from the Expr2 column of
                        // dt_current_student, not from the receipt query.
                        d_con.insert("INSERT INTO waQueue (mobile_no, [date], [text], is_sent, student_name, db_filename, MsgType, Standard)" +
                                           "VALUES('" + dt.Rows[0]["mobile1"].ToString() + "', format(NOW(), 'dd/MM/yyyy'), '" + con.test_string(final_message) + "', 1, '" + con.test_string(lbl_name.Text) + "', '" + globel_variable.db_file_name + "', 13, '" + dt_current_student.Rows[0]["Expr2"].ToString() + "')");
                    }
                }
            }
        }

        /// <summary>
        /// Runs one of two save paths. rdo_fee_account selects fee receipts; otherwise a
        /// deposit-account entry is saved. Each check fails with its own message and focus change,
        /// and nothing is written until every check in the chain passes.
        /// </summary>
        private void btn_save_print_Click(object sender, EventArgs e)
        {
            if (rdo_fee_account.Checked)
            {
                if (txt_recipt_amt.Text != string.Empty)
                {
                    // Both values go through decimal.Parse, so a non-numeric receipt amount throws
                    // here instead of showing a message. Saving needs the ticked fee lines to
                    // total exactly the entered receipt amount.
                    if (decimal.Parse(lbl_payment_total.Text) == decimal.Parse(txt_recipt_amt.Text))
                    {
                        if (dt_current_student.Rows.Count > 0)
                        {
                            if (is_receipt_checked())
                            {
                                if (grd_receipt.Rows.Count > 0)
                                {
                                    //fee-account
                                    if (cmb_account.SelectedIndex >= 0)
                                    {
                                        // sms_receipt_nos collects each receipt number in quotes
                                        // with a trailing comma, ready for the IN clause in
                                        // send_fee_receipt_sms.
                                        string sms_receipt_nos = string.Empty;
                                        int sms_student_id = 0;
                                        for (int i = 0; i < grd_fee_detail.Rows.Count; i++)
                                        {
                                            // Cell 1 is the tick box. Only ticked fee lines are
                                            // saved, and cell 0 holds the fee_setting id that
                                            // get_receipt_no uses.
                                            if (Convert.ToBoolean(grd_fee_detail.Rows[i].Cells[1].Value.ToString()) == true)
                                            {
                                                // Element 0 of the result is the receipt number to
                                                // store, and element 1 is the index of the
                                                // grd_receipt row that receipt belongs to.
                                                string[] lst_receipt_no = get_receipt_no(int.Parse(grd_fee_detail.Rows[i].Cells[0].Value.ToString()));
                                                // Adds this fee line's amount (cell 12) to the
                                                // receipt row's running total in cell 6. This must
                                                // finish for all fee lines before the second loop,
                                                // which posts cell 6 as the receipt's
                                                // acc_transaction amount.
                                                grd_receipt.Rows[int.Parse(lst_receipt_no[1].ToString())].Cells[6].Value = decimal.Parse(grd_receipt.Rows[int.Parse(lst_receipt_no[1].ToString())].Cells[6].Value.ToString()) + decimal.Parse(grd_fee_detail.Rows[i].Cells[12].Value.ToString());
                                                // Cell 12 supplies jama_amt, cell 13 mafi_amt and
                                                // cell 5 dand_amt. head_id and receipt_bookID come
                                                // from cells 1 and 7 of the matching receipt row,
                                                // and is_newstudent is the radio button's True/False
                                                // text.
                                                string _cmd_fee_receipt = "INSERT INTO fee_receipt(fee_setting_id,jama_amt,mafi_amt,bank_cash_id,document_type_id,referance_no,document_date,student_id,receipt_no,receipt_date,head_id,receipt_bookID,is_newstudent,dand_amt,document_bank,document_branch_code,class) VALUES" + "(" +
                                        grd_fee_detail.Rows[i].Cells[0].Value.ToString() + "," + grd_fee_detail.Rows[i].Cells[12].Value.ToString() + "," + grd_fee_detail.Rows[i].Cells[13].Value.ToString() + "," +
                                                cmb_account.SelectedValue.ToString() + ",'" + cmb_document_type.Text + "','" + con.test_string(txt_document_ref.Text) + "',format('" + Convert.ToDateTime(dtp_document_date.Value.ToString("dd/MM/yyyy")) + "','dd/MM/yyyy')," +
                                                dt_current_student.Rows[0][0].ToString() + ",'" + lst_receipt_no[0] + "',format('" + dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')," +
                                                grd_receipt.Rows[int.Parse(lst_receipt_no[1])].Cells[1].Value.ToString() + "," + grd_receipt.Rows[int.Parse(lst_receipt_no[1])].Cells[7].Value.ToString() + "," +
                                                rdo_new_student.Checked + "," + grd_fee_detail.Rows[i].Cells[5].Value.ToString() + ",'" + con.test_string(txt_doc_bank.Text) + "','" + con.test_string(txt_doc_bank_branch.Text) + "','" + dt_current_student.Rows[0]["class"].ToString() + "')";
                                                con.insert(_cmd_fee_receipt);
                                            }
                                        }
                                        //recepit
                                        for (int i = 0; i < grd_receipt.Rows.Count; i++)
                                        {
                                            // One income entry (cash_type 1, amount_dec 0) is
                                            // written per receipt row, carrying that row's
                                            // accumulated total and its receipt number from cell
                                            // 3.
                                            con.insert("INSERT INTO acc_transaction(cash_type,group_id,sub_group_id,[date],amount_for,amount_inc,[memo],amount_from_id,amount_from_sub_id,account_id,document_type,document_date,referance_no,receipt_no,from_name,amount_dec,head_id,receipt_bookID,is_newstudent,document_bank,document_branch_code)VALUES(1," + group + "," + subgroup + ",format('" + dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "','dd/MM/yyyy'),'Fees','" + grd_receipt.Rows[i].Cells[6].Value.ToString() + "','ફી જમા',1," + dt_current_student.Rows[0][0].ToString() + "," + cmb_account.SelectedValue.ToString() + ", '" + cmb_document_type.Text + "', format('" + dtp_document_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy'), '" + con.test_string(txt_document_ref.Text) + "', '" + grd_receipt.Rows[i].Cells[3].Value.ToString() + "','" + con.test_string(lbl_name.Text) + "',0," + grd_receipt.Rows[i].Cells[1].Value.ToString() + "," + grd_receipt.Rows[i].Cells[7].Value.ToString() + "," + rdo_new_student.Checked + ",'" + con.test_string(txt_doc_bank.Text) + "','" + con.test_string(txt_doc_bank_branch.Text) + "')");
                                            sms_receipt_nos = sms_receipt_nos + "'" + grd_receipt.Rows[i].Cells[3].Value.ToString() + "',";
                                            sms_student_id = int.Parse(dt_current_student.Rows[0][0].ToString());
                                            // When the student is moving to the next year's
                                            // standard, each receipt is also logged in
                                            // fee_receipt_next_yr_id.
                                            if (is_school_change_std)
                                            {
                                                con.insert("INSERT INTO fee_receipt_next_yr_id (student_id, receipt_no, receipt_date)" +
                                                    "VALUES(" + dt_current_student.Rows[0][0].ToString() + ",'" + grd_receipt.Rows[i].Cells[3].Value.ToString() + "',format('" + dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy'))");
                                            }
                                        }
                                        // Called once, after all rows are written, so the receipt
                                        // series advances only after a complete save.
                                        update_receipt_no();
                                        if (sms_on)
                                        {
                                            // Removes the trailing comma, e.g. 'R1','R2', becomes
                                            // 'R1','R2'. The list is never empty here, because
                                            // grd_receipt was checked to have rows.
                                            sms_receipt_nos = sms_receipt_nos.Substring(0, sms_receipt_nos.Length - 1);
                                            // sms_is_ask_before_sent adds a Yes/No prompt before
                                            // sending. In both paths a send error is only shown,
                                            // so printing and clearing still happen.
                                            if (sms_is_ask_before_sent)
                                            {
                                                if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Do You Wish To Send SMS ?", "Send SMS", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                                {
                                                    try
                                                    {
                                                        send_fee_receipt_sms(sms_receipt_nos, sms_student_id, dtp_recpt_date.Value);
                                                    }
                                                    catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message.ToString()); }
                                                }
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    send_fee_receipt_sms(sms_receipt_nos, sms_student_id, dtp_recpt_date.Value);
                                                }
                                                catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message.ToString()); }
                                            }
                                        }
                                        try
                                        {
                                            // Printing runs after all inserts, so a print failure
                                            // does not undo the saved receipts.
                                            print_receipt();
                                        }
                                        catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message.ToString()); }
                                        // Runs even when printing failed, so the form is always
                                        // reset after a successful save.
                                        clear_fee_collection();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please Select Account....");
                                        cmb_account.Focus();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Please Enter Receipt No....");
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Selected feetypes receipt number not set...");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please Select Student...");
                            txt_search.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Payment Total & Receipt Total Are Not Same....");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Receipt amount is empty...");
                }
            }
            else
            {
                //deposit account
                if (cmb_deposit_account.SelectedIndex >= 0)
                {
                    // Deposit mode needs a deposit account chosen and a student loaded before the
                    // amounts are checked.
                    if (dt_current_student.Rows.Count > 0)
                    {
                        // Rejects equal amounts, which in practice means both are zero. The
                        // validating handlers keep at most one of the two boxes positive, e.g.
                        // typing 500 as credit resets the debit box to 0.00.
                        if (decimal.Parse(txt_deposit_add_amt.Text) != decimal.Parse(txt_deposit_debt_amt.Text))
                        {
                            if (txt_tran_receipt.Text != string.Empty)
                            {
                                if (cmb_account.SelectedIndex >= 0)
                                {
                                    // flg becomes the cash_type: 2 for a credit to the deposit, 3
                                    // for a debit.
                                    int flg = 0;
                                    if (decimal.Parse(txt_deposit_add_amt.Text) > 0)
                                    {
                                        flg = 2;
                                    }
                                    else
                                    {
                                        flg = 3;
                                    }
                                    // The row is filed under student_deposit_group with the chosen
                                    // deposit account as sub group and the student id as
                                    // amount_from_sub_id. Credit goes to amount_inc, debit to
                                    // amount_dec, and the receipt book id comes from
                                    // txt_tran_receiptID.
                                    string qry = "INSERT INTO acc_transaction (cash_type,group_id,sub_group_id,[date],amount_for,amount_inc, [memo], amount_from_id, amount_from_sub_id, account_id, document_type,document_date,referance_no,receipt_no,from_name,amount_dec,is_newstudent,receipt_bookID,document_bank,document_branch_code)" +
                                                 "VALUES(" + flg + "," + student_deposit_group + "," + cmb_deposit_account.SelectedValue.ToString() +
                                                    ",format('" + dtp_recpt_date.Value.ToString("dd/MM/yyyy") + "','dd/MM/yyyy'),'" + con.test_string(txt_note.Text) + "','" + txt_deposit_add_amt.Text +
                                                    "', '" + con.test_string(txt_detail.Text) + "',1," + dt_current_student.Rows[0][0].ToString() + "," + cmb_account.SelectedValue.ToString() +
                                                    ", '" + cmb_document_type.Text + "',format('" + dtp_document_date.Value.ToString("dd/MM/yyyy") +
                                                    "','dd/MM/yyyy'),'" + con.test_string(txt_document_ref.Text) + "', '" + con.test_string(txt_tran_receipt.Text) + "','" + con.test_string(lbl_name.Text) + "','" + txt_deposit_debt_amt.Text + "'," + rdo_new_student.Checked + "," + txt_tran_receiptID.Text + ",'" + con.test_string(txt_doc_bank.Text) + "','" + con.test_string(txt_doc_bank_branch.Text) + "')";

                                    if (con.insert(qry))
                                    {
                                        // The receipt book's format is advanced to the prepared
                                        // next number only when the user kept the suggested
                                        // receipt number. A number typed by hand leaves the book
                                        // unchanged.
                                        if (txt_tran_receipt.Text == txt_tran_receipt_orig.Text)
                                            con.update("UPDATE acc_recepit_book SET format = '" + con.test_string(txt_tran_receipt_next.Text) + "' WHERE(acc_recepit_book.acc_receipt_bookID =" + txt_tran_receiptID.Text + ")");
                                        // The transaction receipt is printed before the entry
                                        // fields are cleared.
                                        try
                                        {
                                            print_transaction_receipt();
                                        }
                                        catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message.ToString()); }
                                        // Resets the receipt and amount fields to their empty
                                        // state, with amounts back to 0.00, ready for the next
                                        // entry.
                                        txt_tran_receipt.Text = string.Empty;
                                        txt_tran_receipt_next.Text = string.Empty;
                                        txt_tran_receipt_orig.Text = string.Empty;
                                        txt_tran_receiptID.Text = string.Empty;
                                        txt_deposit_add_amt.Text = "0.00";
                                        txt_deposit_debt_amt.Text = "0.00";
                                        txt_detail.Text = string.Empty;
                                        txt_note.Text = string.Empty;

                                        // Reloads the deposit grid with entries whose
                                        // amount_from_sub_id is -1 for this deposit account. No
                                        // running balance is worked out here, so Balance shows the
                                        // query's fixed '0.0'.
                                        DataTable dt_new_student = con.select("SELECT transaction_id, receipt_no,format([date],'dd/MM/yyyy') AS [Date], [memo]&'-'& amount_for & ' - ' & from_name AS Detail, format(amount_inc, '#,##0.00') AS CR,format(amount_dec, '#,##0.00') AS Dbt,'0.0' AS Balance FROM acc_transaction WHERE (amount_from_sub_id=-1) AND (sub_group_id =" + cmb_deposit_account.SelectedValue.ToString() + ") ORDER BY [date] DESC,transaction_id DESC");
                                        grd_deposite.DataSource = dt_new_student;
                                        // The loaded student is cleared and the labels reset, so
                                        // the next save needs a fresh search.
                                        dt_current_student.Clear();
                                        txt_search.Text = string.Empty;
                                        lbl_name.Text = "Student Name";
                                        lbl_roll_no.Text = "Roll No. : xxx";
                                        lbl_gr_no.Text = "G.R.No. : xxx";
                                        lbl_std.Text = "Std : xxxx";
                                        txt_search.Focus();
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Please Account....");
                                    cmb_account.Focus();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Please Enter Receipt No....");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please Enter Either +Cr or -Dpt Amount....");
                            txt_deposit_add_amt.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please Search Student....");
                        txt_search.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Deposite Account....");
                    cmb_deposit_account.Focus();
                }
            }
        }

        /// <summary>
        /// An empty credit box becomes 0.00. Otherwise the text is replaced by the result of
        /// Gujarati.Parse, and a positive debit is reset to 0.00 so that only one side carries an
        /// amount.
        /// </summary>
        private void txt_deposit_add_amt_Validating(object sender, CancelEventArgs e)
        {
            if (txt_deposit_add_amt.Text.Trim() == string.Empty)
            {
                txt_deposit_add_amt.Text = "0.00";
            }
            else
            {
                txt_deposit_add_amt.Text = Gujarati.Parse(txt_deposit_add_amt.Text).ToString();
                if (decimal.Parse(txt_deposit_debt_amt.Text) > 0 && decimal.Parse(txt_deposit_add_amt.Text) > 0)
                {
                    txt_deposit_debt_amt.Text = "0.00";
                }
            }
        }

        /// <summary>
        /// Lets through control keys, digits and a single '.', and blocks a second point. The
        /// sender is read as a TextBox, so one handler can serve several amount boxes.
        /// </summary>
        private void txt_deposit_add_amt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Keyboard shortcuts on the deposit option: Enter moves to the deposit account, C to the
        /// credit box and D to the debit box.
        /// </summary>
        private void rdo_deposit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmb_deposit_account.Focus();
            }
            else if (e.KeyCode == Keys.C)
            {
                txt_deposit_add_amt.Focus();
            }
            else if (e.KeyCode == Keys.D)
            {
                txt_deposit_debt_amt.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the receipt date, keeping the entry order driven by the keyboard.
        /// </summary>
        private void txt_note_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtp_recpt_date.Focus();
            }
        }
        /// <summary>
        /// Loads the loaded student's deposit entries for the chosen account, filtered on
        /// is_newstudent as well. The rows arrive newest first, so the loop walks from the last row
        /// (the oldest) upward to build a running balance. For example, an oldest CR of 1,000
        /// followed by a Dbt of 200 gives balances of 1,000.00 and then 800.00.
        /// </summary>
        void fill_grid_deposite()
        {
            if (dt_current_student.Rows.Count > 0)
            {
                DataTable dt_new_student = con.select("SELECT transaction_id,receipt_no,format([date],'dd/MM/yyyy') AS [Date], [memo]&'-'& amount_for & ' - ' & from_name AS Detail, format(amount_inc, '#,##0.00') AS CR,format(amount_dec, '#,##0.00') AS Dbt,'0.0' AS Balance FROM acc_transaction WHERE (amount_from_sub_id=" + dt_current_student.Rows[0][0].ToString() + ")AND(is_newstudent=" + rdo_new_student.Checked + ")AND (sub_group_id =" + cmb_deposit_account.SelectedValue.ToString() + ") ORDER BY [date] DESC,transaction_id DESC");
                if (dt_new_student.Rows.Count > 0)
                {
                    decimal balance = 0;


                    for (int i = dt_new_student.Rows.Count - 1; i >= 0; i--)
                    {
                        decimal cr = 0;
                        decimal dbt = 0;
                        // CR and Dbt arrive as strings with thousands separators. A value that
                        // fails to parse, such as an empty one from a null amount, counts as 0.
                        try
                        {
                            cr = decimal.Parse(dt_new_student.Rows[i]["CR"].ToString());
                        }
                        catch { }
                        try
                        {
                            dbt = decimal.Parse(dt_new_student.Rows[i]["Dbt"].ToString());
                        }
                        catch { }
                        balance = balance + (cr - dbt);
                        dt_new_student.Rows[i]["Balance"] = balance.ToString("##,##0.00");
                    }
                }
                // The grid is rebound even when no rows are found, which empties it for a student
                // without entries.
                grd_deposite.DataSource = dt_new_student;
            }
        }
        /// <summary>
        /// Same running-balance build as fill_grid_deposite, but it reads
        /// acc_transaction_pre_addmission and filters only on student id and deposit account.
        /// </summary>
        void fill_grid_deposite_pre_addmission()
        {
            if (dt_current_student.Rows.Count > 0)
            {
                DataTable dt_new_student = con.select("SELECT transaction_id, receipt_no, format([date],'dd/MM/yyyy') AS [Date], [memo]&'-'& amount_for & ' - ' & from_name AS Detail, format(amount_inc, '#,##0.00') AS CR,format(amount_dec, '#,##0.00') AS Dbt,'0.0' AS Balance FROM acc_transaction_pre_addmission WHERE (amount_from_sub_id=" + dt_current_student.Rows[0][0].ToString() + ") AND (sub_group_id =" + cmb_deposit_account.SelectedValue.ToString() + ") ORDER BY [date] DESC,transaction_id DESC");
                if (dt_new_student.Rows.Count > 0)
                {
                    decimal balance = 0;


                    for (int i = dt_new_student.Rows.Count - 1; i >= 0; i--)
                    {
                        decimal cr = 0;
                        decimal dbt = 0;
                        try
                        {
                            cr = decimal.Parse(dt_new_student.Rows[i]["CR"].ToString());
                        }
                        catch { }
                        try
                        {
                            dbt = decimal.Parse(dt_new_student.Rows[i]["Dbt"].ToString());
                        }
                        catch { }
                        balance = balance + (cr - dbt);
                        dt_new_student.Rows[i]["Balance"] = balance.ToString("##,##0.00");
                    }
                }
                grd_deposite.DataSource = dt_new_student;
            }
        }

        /// <summary>
        /// Mirror of the credit box's validation: blank becomes 0.00, and a positive debit resets a
        /// positive credit to 0.00.
        /// </summary>
        private void txt_deposit_debt_amt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_deposit_debt_amt.Text.Trim() == string.Empty)
            {
                txt_deposit_debt_amt.Text = "0.00";
            }
            else
            {
                txt_deposit_debt_amt.Text = Gujarati.Parse(txt_deposit_debt_amt.Text).ToString();
                if (decimal.Parse(txt_deposit_debt_amt.Text) > 0 && decimal.Parse(txt_deposit_add_amt.Text) > 0)
                {
                    txt_deposit_add_amt.Text = "0.00";
                }
            }
        }
        /// <summary>
        /// Clears the receipt grid and adds one row holding the next receipt number, made by
        /// appending next_no + 1 to the stored format text. For example, a format of FEE/ with
        /// next_no 41 gives FEE/42. The number goes into cells 3 and 4, and cell 3 is the one the
        /// save handler later stores.
        /// </summary>
        void generate_receipt_no(int tran_id)
        {
            grd_receipt.Rows.Clear();
            DataTable dt = con.select("SELECT format & '' & Cstr(next_no + 1) AS Expr1 FROM acc_tran_setting WHERE(tran_settings_id=" + tran_id + ")");

            // tran_id 2 labels the row Income and any other id Expance. If no setting row exists,
            // Rows[0] throws, the catch swallows it and the grid stays empty.
            try
            {
                if (tran_id == 2)
                    grd_receipt.Rows.Add("0", tran_id, "Income", dt.Rows[0][0].ToString().Trim(), dt.Rows[0][0].ToString().Trim());
                else
                    grd_receipt.Rows.Add("0", tran_id, "Expance", dt.Rows[0][0].ToString().Trim(), dt.Rows[0][0].ToString().Trim());
            }
            catch { }
        }
    }
}
