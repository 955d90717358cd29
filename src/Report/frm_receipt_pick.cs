/*
 * Lists saved fee receipts and prints the chosen one. Load fills the grid with one row per receipt
 * number, date and student, leaving out new-student receipts, newest first. Print totals that
 * receipt's fee lines into the shared globel_variable fee fields and has the MDI parent open the
 * receipt report, which reads those fields.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    // picks a saved fee receipt and prints it (rpt_fee_receipt_1) from the fee_* values it sets
    public class frm_receipt_pick : Form
    {
        connection con = new connection();
        public DataGridView grd_receipt = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        public Button btn_print = new Button { Text = "Print", Dock = DockStyle.Bottom };

        public frm_receipt_pick()
        {
            Text = "Fee receipt";
            Controls.Add(grd_receipt);
            Controls.Add(btn_print);
            btn_print.Click += btn_print_Click;
            Load += (s, e) => grd_receipt.DataSource = con.select("SELECT fee_receipt.receipt_no, fee_receipt.receipt_date, fee_receipt.student_id, student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name, SUM(fee_receipt.jama_amt) AS paid FROM fee_receipt INNER JOIN student_gr ON fee_receipt.student_id = student_gr.student_id WHERE(fee_receipt.is_newstudent = False) GROUP BY fee_receipt.receipt_no, fee_receipt.receipt_date, fee_receipt.student_id, student_gr.sirname, student_gr.student_name, student_gr.father_name ORDER BY fee_receipt.receipt_date DESC, fee_receipt.receipt_no DESC");
        }

        /// <summary>
        /// This form must be shown as an MDI child of frm_main, because the last step casts
        /// MdiParent to it.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // With no selected row, for example in an empty list, nothing is printed.
            if (grd_receipt.CurrentRow == null) return;
            DataRowView r = (DataRowView)grd_receipt.CurrentRow.DataBoundItem;
            DateTime date = Convert.ToDateTime(r["receipt_date"]);
            // The receipt date is compared as dd/MM/yyyy text, so only the day counts. The joins
            // through fee_settings and fee_type_detail supply the instalment and fee type, and
            // lines are ordered by instalment number.
            DataTable dt = con.select("SELECT fee_type.fee_type, fee_settings.hapta_no, fee_settings.hapta_amt, fee_receipt.jama_amt, fee_receipt.mafi_amt, fee_receipt.dand_amt, fee_receipt.document_type_id, fee_receipt.referance_no, fee_receipt.document_date FROM ((fee_receipt INNER JOIN fee_settings ON fee_receipt.fee_setting_id = fee_settings.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_type ON fee_type_detail.fee_type_id = fee_type.fee_type_id WHERE(fee_receipt.receipt_no = '" + con.test_string(r["receipt_no"].ToString()) + "') AND (fee_receipt.receipt_date = format('" + date.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (fee_receipt.student_id=" + r["student_id"] + ") ORDER BY fee_settings.hapta_no");
            if (dt.Rows.Count == 0) return;
            decimal due = 0, paid = 0, waived = 0;
            string payment_of = "";
            foreach (DataRow d in dt.Rows)
            {
                // For example, lines (hapta 500, dand 0, jama 400, mafi 50) and (300, 20, 320, 0)
                // give due 820, paid 720, waived 50 and balance 50.
                due += Convert.ToDecimal(d["hapta_amt"]) + Convert.ToDecimal(d["dand_amt"]);
                paid += Convert.ToDecimal(d["jama_amt"]);
                waived += Convert.ToDecimal(d["mafi_amt"]);
                payment_of += (payment_of == "" ? "" : ", ") + d["fee_type"] + " - " + d["hapta_no"];
            }
            globel_variable.receipt_no = r["receipt_no"].ToString();
            globel_variable.fee_date = date;
            globel_variable.fee_receive_from = r["student_name"].ToString();
            globel_variable.fee_for_payment_of = payment_of;
            globel_variable.fee_amount_due = due;
            globel_variable.fee_paid = paid;
            globel_variable.fee_waived = waived;
            globel_variable.fee_balance = due - paid - waived;
            // Paise are the two decimals of paid: 1250.75 gives 125075 % 100 = 75. The words
            // become Rupees One Thousand Two Hundred Fifty and Paise Seventy Five Only, because
            // the cast on the next line drops the decimals.
            long paise = (long)Math.Round(paid * 100) % 100;
            globel_variable.fee_ruppes = "Rupees " + FormatUtils_eng.in_words((long)paid) + (paise > 0 ? " and Paise " + FormatUtils_eng.in_words(paise) : "") + " Only";
            // Mode, reference and document date come from the first fee line only. A null document
            // date falls back to the receipt date.
            globel_variable.fee_pay_mode = dt.Rows[0]["document_type_id"].ToString();
            globel_variable.fee_ref_no = dt.Rows[0]["referance_no"].ToString();
            globel_variable.fee_pay_date = dt.Rows[0]["document_date"] is DBNull ? date : Convert.ToDateTime(dt.Rows[0]["document_date"]);
            ((frm_main)MdiParent).open_report("report_receipt_1");
        }
    }
}
