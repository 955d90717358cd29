/*
 * Works out two fee figures for one student and one head in an academic year: what has been paid
 * and what is set. get_jama_amount runs two SUM queries through the shared connection and returns
 * them as a two-element array. A SUM over no rows gives DBNull, whose text is empty, so TryParse
 * fails and that element stays 0.
 */
using System;
using System.Data;

namespace Talnero
{
    /// <summary>
    /// fee figures of a student for the receipts
    /// </summary>
    public class fee_get_data
    {
        /// <summary>
        /// Every select of this class goes through this one connection object, created with the
        /// instance.
        /// </summary>
        connection con = new connection();

        /// <summary>
        /// [0] paid so far under the head this year, [1] the head's instalments for the student's std and sex
        /// </summary>
        public decimal[] get_jama_amount(int head_id, int student_id, string ac_year, bool sex, int std_id)
        {
            decimal[] result = new decimal[2];
            // Paid: sums jama_amt of the student's receipts under the head, keeping only receipts
            // whose fee setting belongs to a fee type detail of ac_year. For example, receipts of
            // 1000 and 500 give result[0] = 1500.
            DataTable dt = con.select("SELECT SUM(fee_receipt.jama_amt) AS Expr1 FROM ((fee_receipt INNER JOIN fee_settings ON fee_receipt.fee_setting_id = fee_settings.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) WHERE(fee_receipt.student_id =" + student_id + ") AND (fee_receipt.head_id =" + head_id + ") AND (fee_type_detail.ac_year = '" + ac_year + "')");
            decimal.TryParse(dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "", out result[0]);
            // Set: sums hapta_amt of the year's fee settings whose fee type is linked to the head
            // in fee_head_setting, for the std and sex given. The student is not looked at, so
            // students of the same std and sex get the same figure.
            dt = con.select("SELECT SUM(fee_settings.hapta_amt) AS Expr1 FROM ((fee_settings INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_head_setting ON fee_type_detail.fee_type_id = fee_head_setting.fee_type_id) WHERE(fee_head_setting.fee_head_id =" + head_id + ") AND (fee_type_detail.ac_year = '" + ac_year + "') AND (fee_settings.std_id =" + std_id + ") AND (fee_settings.sex =" + sex + ")");
            decimal.TryParse(dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "", out result[1]);
            return result;
        }
    }
}
