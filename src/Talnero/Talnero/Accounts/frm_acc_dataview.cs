/*
 * Builds a read-only account summary tree when the form loads. It has three top nodes, Assets,
 * Income and Expanse, each broken into groups, items and, for fees, per-standard leaves, with an
 * amount in the tree's second column. The Load handler first runs a batch of aggregate queries
 * into the DataTable fields. It then walks nested loops that query lists of accounts, fee types
 * and standards, and looks up each leaf amount in those cached tables through the helper methods.
 * Each parent's amount is the running total of its children, except the first three asset groups,
 * whose amount comes from a separate query in asset_lavel2_date.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    public partial class frm_acc_dataview : Form
    {
        /// <summary>
        /// Shared database helper used by the helper methods; its select call returns a DataTable
        /// that they read by row and column index.
        /// </summary>
        connection con = new connection();
        /// <summary>
        /// Lookup caches filled once in frm_acc_dataview_Load and then filtered in memory with
        /// DataTable.Select. They start empty, so any lookup made before Load has run finds no rows
        /// and returns 0.
        /// </summary>
        DataTable dt_get_cash_on_hand_detail = new DataTable();
        DataTable dt_get_cash_on_hand_detail_for_bank_varidied = new DataTable();
        DataTable dt_get_cash_on_hand_detail_for_bank_unvaridied = new DataTable();
        /// <summary>
        /// hapta_amt totals per academic year, student standard, fee type and setting standard, for
        /// rows where the sex flags are True; the next table holds the same for sex False.
        /// </summary>
        DataTable dt_total_amount_for_boys = new DataTable();
        DataTable dt_total_amount_for_girls = new DataTable();
        /// <summary>
        /// Received jama_amt plus mafi_amt per year, standard and fee type, subtracted from the due
        /// amount in fee_to_collect.
        /// </summary>
        DataTable dt_amount_collected = new DataTable();
        /// <summary>
        /// Per-student paid totals keyed by student_id and fee_type_detail_id, compared by
        /// is_late_fee_assign against the hapta_amt sum.
        /// </summary>
        DataTable dt_is_late_fee_assign = new DataTable();
        DataTable dt_get_late_fee_to_collect_girls = new DataTable();
        DataTable dt_get_late_fee_to_collect_boys = new DataTable();
        DataTable dt_fee_to_collect_dand_boys_girls = new DataTable();
        DataTable dt_fee_to_collect_boys_girls = new DataTable();
        DataTable dt_total_fee_collected = new DataTable();
        /// <summary>
        /// jama_amt and mafi_amt totals per standard and fee type, read by get_jama and get_mafi
        /// for the fee nodes of the Income and Expanse branches.
        /// </summary>
        DataTable dt_get_jama = new DataTable();
        DataTable dt_get_mafi = new DataTable();
        /// <summary>
        /// Supplies the current academic year string used by the Money Receivable branch.
        /// </summary>
        talnero_info info = new talnero_info();

        public frm_acc_dataview()
        {
            InitializeComponent();

            // Applies the application-wide form colour after the designer has created the
            // controls.
            this.BackColor = globel_variable.frm_back_color;
        }

        static int RandomNumber(int min, int max)
        {
            Random random = new Random();
            return random.Next(1, 100);
        }
        #region Fucntions
        /// <summary>
        /// Maps the Assets loop index 0..3 to the caption of a second-level node; any other index
        /// gives an empty string. The order must match the j branches in frm_acc_dataview_Load and
        /// in asset_lavel2_date, or captions and amounts would not line up.
        /// </summary>
        string asset_first_lavel(int j)
        {
            string str = string.Empty;
            if (j == 0)
            {
                str = "Cash On Hand";
            }
            else if (j == 1)
            {
                str = "Bank Account";
            }
            else if (j == 2)
            {
                str = "Money to be Banked";
            }
            else if (j == 3)
            {
                str = "Money Receivable";
            }
            return str;
        }
        /// <summary>
        /// Computes the amount shown on an Assets group node for j 0..2 with its own query, instead
        /// of adding up the child nodes. 0 is the net amount_inc minus amount_dec over cash
        /// accounts (bank_cash = 1), 1 is the net over bank accounts (bank_cash = 0) for
        /// transactions that have a varifacation_date, and 2 is the net for bank transactions
        /// without one. An empty result or a NULL sum leaves 0, because the parse failure is
        /// caught.
        /// </summary>
        decimal asset_lavel2_date(int j)
        {
            decimal sum = 0, amt_bank_unverified = 0, amt_bank_varies = 0, amt_cash = 0; ;
            string sql;
            DataTable dt;
            if (j == 0)
            {
                // With no GROUP BY this always returns one row, whose value is NULL when no
                // cash-account transactions exist.
                sql = "SELECT SUM(acc_transaction.amount_inc) - SUM(acc_transaction.amount_dec) AS Expr1 FROM (acc_transaction INNER JOIN fee_bank_cash ON acc_transaction.account_id = fee_bank_cash.bank_cash_id)" +
                      "WHERE(fee_bank_cash.bank_cash = 1)";
                dt = con.select(sql);
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        // Rows[0][0] is Expr1. A DBNull from an empty SUM becomes text that
                        // decimal.Parse rejects, so the catch keeps sum at 0.
                        sum = decimal.Parse(dt.Rows[0][0].ToString());
                    }
                    catch { }
                }
                amt_cash = sum;
            }
            else if (j == 1)
            {
                // Grouping by bank_cash with HAVING bank_cash = 0 folds all bank accounts into a
                // single row. When there are no verified bank transactions, no row is returned and
                // the result stays 0.
                sql = "SELECT SUM(acc_transaction.amount_inc) - SUM(acc_transaction.amount_dec) AS Expr1 FROM(acc_transaction INNER JOIN fee_bank_cash ON acc_transaction.account_id = fee_bank_cash.bank_cash_id)" +
                               "WHERE(acc_transaction.varifacation_date IS NOT NULL)GROUP BY fee_bank_cash.bank_cash HAVING(fee_bank_cash.bank_cash = 0)";
                dt = con.select(sql);
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        sum = decimal.Parse(dt.Rows[0][0].ToString());
                    }
                    catch { }
                }
                amt_cash = sum + amt_bank_unverified + amt_bank_varies;
            }
            else if (j == 2)
            {
                // Same shape as the verified query, but only for transactions whose
                // varifacation_date is NULL.
                sql = "SELECT SUM(acc_transaction.amount_inc) - SUM(acc_transaction.amount_dec) AS Expr1 FROM (acc_transaction INNER JOIN fee_bank_cash ON acc_transaction.account_id = fee_bank_cash.bank_cash_id)" +
                             "WHERE(acc_transaction.varifacation_date IS NULL)GROUP BY fee_bank_cash.bank_cash HAVING(fee_bank_cash.bank_cash = 0)";
                dt = con.select(sql);
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        sum = decimal.Parse(dt.Rows[0][0].ToString());
                    }
                    catch { }
                }
                amt_cash = sum + amt_bank_varies;
            }
            else if (j == 3)
            {
                sum = 0;
            }

            return amt_cash;
        }
        decimal get_asset()
        {
            decimal sum = 0;

            DataTable dt_amt = con.select("SELECT SUM(acc_transaction.amount_inc)-SUM(acc_transaction.amount_dec) AS Expr3 FROM (fee_bank_cash INNER JOIN acc_transaction ON fee_bank_cash.bank_cash_id = acc_transaction.account_id)");
            if (dt_amt.Rows.Count > 0)
            {
                try
                {
                    sum = decimal.Parse(dt_amt.Rows[0][0].ToString());
                }
                catch { }
            }
            return sum;
        }
        decimal get_income()
        {
            decimal sum = 0;
            DataTable dt_amt = con.select("SELECT SUM(amount_inc) AS Expr1 FROM acc_transaction");
            if (dt_amt.Rows.Count > 0)
            {
                try
                {
                    sum = decimal.Parse(dt_amt.Rows[0][0].ToString());
                }
                catch { }
            }
            return sum;
        }
        decimal get_expense()
        {
            decimal sum = 0;
            DataTable dt_amt = con.select("SELECT SUM(amount_dec) AS Expr1 FROM acc_transaction");
            if (dt_amt.Rows.Count > 0)
            {
                try
                {
                    sum = decimal.Parse(dt_amt.Rows[0][0].ToString());
                }
                catch { }
            }
            return sum;
        }
        /// <summary>
        /// Looks up the net balance of one account in the cache built from all transactions. That
        /// table is grouped by account_id, so at most one row matches and the loop keeps its value;
        /// an account with no transactions has no row and gets 0. bank_cash_id goes unquoted into
        /// the filter "account_id=&lt;id&gt;", so it must be numeric text for Select to parse it.
        /// </summary>
        decimal get_cash_on_hand_detail(string bank_cash_id)
        {
            decimal sum = 0;
            DataRow[] ds = dt_get_cash_on_hand_detail.Select("account_id=" + bank_cash_id);
            if (ds.Length > 0)
            {
                try
                {
                    foreach (DataRow dr in ds)
                    {
                        sum = decimal.Parse(dr[0].ToString());
                    }
                }
                catch { }
            }
            return sum;
        }
        /// <summary>
        /// Same lookup against the cache limited to transactions that have a varifacation_date; it
        /// supplies the Bank Account leaves.
        /// </summary>
        decimal get_cash_on_hand_detail_for_bank_varidied(string bank_cash_id)
        {
            decimal sum = 0;
            DataRow[] ds = dt_get_cash_on_hand_detail_for_bank_varidied.Select("account_id=" + bank_cash_id);
            if (ds.Length > 0)
            {
                try
                {
                    foreach (DataRow dr in ds)
                    {
                        sum = decimal.Parse(dr[0].ToString());
                    }
                }
                catch { }
            }
            return sum;
        }
        /// <summary>
        /// Same lookup against the cache limited to transactions with no varifacation_date; it
        /// supplies the Money to be Banked leaves. Because the two filters split every transaction,
        /// an account's verified and unverified amounts add up to its value in
        /// dt_get_cash_on_hand_detail.
        /// </summary>
        decimal get_cash_on_hand_detail_for_bank_unvaridied(string bank_cash_id)
        {
            decimal sum = 0;
            DataRow[] ds = dt_get_cash_on_hand_detail_for_bank_unvaridied.Select("account_id=" + bank_cash_id);
            if (ds.Length > 0)
            {
                try
                {
                    foreach (DataRow dr in ds)
                    {
                        sum = decimal.Parse(dr[0].ToString());
                    }
                }
                catch { }
            }
            return sum;
        }
        /// <summary>
        /// Returns the outstanding amount for one standard and fee type in an academic year. It
        /// takes the due hapta_amt of the sex-True table plus that of the sex-False table, adds
        /// get_late_fee_to_collect, and subtracts jama plus mafi received. Example: 5000 + 4000
        /// due, 300 late and 7000 received gives 2300. A table with no matching row contributes 0,
        /// and the result turns negative when receipts exceed what is due.
        /// </summary>
        decimal fee_to_collect(int std_id, int fee_type_id,string ac_year)
        {
            decimal total_boys = 0;
            decimal total_girls = 0;
            decimal amt_received = 0;
            
            // std_id is matched twice: std_id comes from fee_student_settings and std_id2 from
            // fee_settings, so only settings for the student's own standard count. These four
            // fields are the table's grouping keys, so at most one row matches.
            DataRow[] dr_net_sum = dt_total_amount_for_boys.Select("ac_year='" + ac_year + "' AND std_id=" + std_id + " AND fee_type_id=" + fee_type_id + " AND std_id2=" + std_id);
            if (dr_net_sum.Length > 0)
            {
                try
                {
                    foreach (DataRow dr in dr_net_sum)
                    {
                        total_boys = decimal.Parse(dr[0].ToString());
                    }
                }
                catch { }
            }
            dr_net_sum = dt_total_amount_for_girls.Select("ac_year='" + ac_year + "' AND std_id=" + std_id + " AND fee_type_id=" + fee_type_id + " AND std_id2=" + std_id);
            if (dr_net_sum.Length > 0)
            {
                try
                {
                    foreach (DataRow dr in dr_net_sum)
                    {
                        total_girls = decimal.Parse(dr[0].ToString());
                    }
                }
                catch { }
            }
            // Receipts are grouped by year, fee_settings.std_id and fee type, so at most one row
            // matches. ac_year must use the same string form as the cached column, since it is
            // compared quoted.
            dr_net_sum = dt_amount_collected.Select("(ac_year='" + ac_year + "')AND(std_id=" + std_id + ")AND(fee_type_id =" + fee_type_id + ")");
            if (dr_net_sum.Length > 0)
            {
                try
                {
                    foreach (DataRow dr in dr_net_sum)
                    {
                        amt_received = decimal.Parse(dr[0].ToString());
                    }
                }
                catch { }
            }
            return (total_boys + total_girls) + get_late_fee_to_collect(std_id, ac_year, fee_type_id) - amt_received;
        }

        /// <summary>
        /// Returns true whenever the student's received jama plus mafi for this fee detail differs
        /// from total_to_pay, in either direction, and false only when the two are exactly equal. A
        /// student with no receipts compares 0 with total_to_pay, so any non-zero total gives true.
        /// Example: total_to_pay 6000 with 6000 paid gives false, and with 4000 paid gives true.
        /// </summary>
        bool is_late_fee_assign(int student_id, int fee_type_detail_id, decimal total_to_pay)
        {
            bool isassign = false;

            decimal net_totoal = 0;
            // Grouped by student_id and fee_type_detail_id, so at most one row matches; column 0
            // is the paid total.
            DataRow[] drs = dt_is_late_fee_assign.Select("(student_id =" + student_id + ") AND (fee_type_detail_id =" + fee_type_detail_id + ")");
            if (drs.Length > 0)
            {
                try
                {
                    foreach (DataRow dr in drs)
                    {
                        net_totoal = decimal.Parse(dr[0].ToString());
                    }
                }
                catch { }
            }

            if (total_to_pay == net_totoal)
            {
                isassign = false;
            }
            else
            {
                isassign = true;
            }


            return isassign;
        }
        /// <summary>
        /// Adds the dand_amt sums of every matching student row for the year, standard and fee
        /// type, taken from both sex tables. A row counts only when is_late_fee_assign finds that
        /// the student has not paid exactly the hapta_amt total. The rows come only from settings
        /// whose dand_date_start had passed when Load ran.
        /// </summary>
        decimal get_late_fee_to_collect(int std_id, string ac_year, int fee_type_id)
        {
            decimal late_fee = 0;
            DataRow[] drs = dt_get_late_fee_to_collect_girls.Select("(ac_year = '" + ac_year + "')AND(std_id =" + std_id + ")AND(fee_type_id =" + fee_type_id + ")AND(std_id2 =" + std_id + ")");
            if (drs.Length > 0)
            {
                foreach (DataRow dr in drs)
                {
                    // Columns: 0 student_id, 1 fee_type_detail_id, 2 the dand_amt sum and 3 the
                    // hapta_amt sum. Several students can match here, so amounts are added with +=
                    // rather than assigned.
                    if (is_late_fee_assign(int.Parse(dr[0].ToString()), int.Parse(dr[1].ToString()), decimal.Parse(dr[3].ToString())))
                    {
                        try
                        {
                            late_fee += decimal.Parse(dr[2].ToString());
                        }
                        catch
                        { }
                    }
                }
            }
            // Same pass over the sex-True table; both passes add into the same late_fee.
            drs = dt_get_late_fee_to_collect_boys.Select("(ac_year = '" + ac_year + "')AND(std_id =" + std_id + ")AND(fee_type_id =" + fee_type_id + ")AND(std_id2 =" + std_id + ")");
            if (drs.Length > 0)
            {
                foreach (DataRow dr in drs)
                {
                    if (is_late_fee_assign(int.Parse(dr[0].ToString()), int.Parse(dr[1].ToString()), decimal.Parse(dr[3].ToString())))
                    {
                        try
                        {
                            late_fee += decimal.Parse(dr[2].ToString());
                        }
                        catch
                        { }
                    }
                }
            }
            return late_fee;
        }
        decimal fee_to_collect_dand(int std_id, int fee_type_id)
        {
            #region divide amount Girls and boys
            int dand_girls = 0;
            int dand_boys = 0;

            DataRow[] drs_Dand_fee_girls_booys = dt_fee_to_collect_dand_boys_girls.Select("std_id = " + std_id + "");
            if (drs_Dand_fee_girls_booys.Length > 0)
            {
                foreach (DataRow dr in drs_Dand_fee_girls_booys)
                {
                    if (Convert.ToBoolean(dr[0].ToString()))
                    {
                        try
                        {
                            dand_girls = int.Parse(dr[1].ToString());
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            dand_boys = int.Parse(dr[1].ToString());
                        }
                        catch { }
                    }
                }
            }
            #endregion

            #region Fee to Collect
            decimal amt_to_be_rec_girls = 0;
            decimal amt_to_be_rec_boys = 0;

            DataRow[] drs_amt_to_be_collect = dt_fee_to_collect_boys_girls.Select("(std_id =" + std_id + ") AND (fee_type_id =" + fee_type_id + ")");
            if (drs_amt_to_be_collect.Length > 0)
            {
                foreach (DataRow dr in drs_amt_to_be_collect)
                {
                    if (Convert.ToBoolean(dr[1].ToString()))
                    {
                        try
                        {
                            amt_to_be_rec_girls = decimal.Parse(dr[0].ToString()) * dand_girls;
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            amt_to_be_rec_boys = decimal.Parse(dr[0].ToString()) * dand_boys;
                        }
                        catch { }
                    }
                }
            }
            #endregion

            #region Amt Collected
            decimal amt_rec_girls = 0;
            decimal amt_rec_boys = 0;

            DataRow[] drs_amt_collected = dt_total_fee_collected.Select("(std_id =" + std_id + ") AND (fee_type_id =" + fee_type_id + ")");
            if (drs_amt_collected.Length > 0)
            {
                foreach (DataRow dr in drs_amt_collected)
                {
                    if (Convert.ToBoolean(dr[1].ToString()))
                    {
                        try
                        {
                            amt_rec_girls = decimal.Parse(dr[0].ToString());
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            amt_rec_boys = decimal.Parse(dr[0].ToString());
                        }
                        catch { }
                    }
                }
            }
            #endregion

            return (amt_to_be_rec_girls - amt_rec_girls) + (amt_to_be_rec_boys - amt_rec_boys);
        }




        /// <summary>
        /// Returns the summed jama_amt for one standard and fee type across all academic years. The
        /// cache is grouped by exactly these two keys, so at most one row matches, and a missing
        /// row or a NULL sum gives 0.
        /// </summary>
        decimal get_jama(int std_id, int fee_type_id)
        {
            decimal amount = 0;
            DataRow[] drs = dt_get_jama.Select("(std_id =" + std_id + ") AND (fee_type_id =" + fee_type_id + ")");
            if (drs.Length > 0)
            {
                try
                {
                    foreach (DataRow dr in drs)
                    {
                        amount = decimal.Parse(dr[0].ToString());
                    }
                }
                catch { }
            }
            return amount;
        }
        /// <summary>
        /// Same lookup for the summed mafi_amt, shown under Fee Wived in the Expanse branch.
        /// </summary>
        decimal get_mafi(int std_id, int fee_type_id)
        {
            decimal amount = 0;
            DataRow[] drs = dt_get_mafi.Select("(std_id =" + std_id + ")AND(fee_type_id =" + fee_type_id + ")");
            if (drs.Length > 0)
            {
                try
                {
                    foreach (DataRow dr in drs)
                    {
                        amount = decimal.Parse(dr[0].ToString());
                    }
                }
                catch { }
            }
            return amount;
        }
        #endregion

        /// <summary>
        /// Builds the whole tree in one pass with the wait cursor shown. The cache queries must run
        /// first, because every helper called later reads those DataTables. The loop then adds
        /// Assets (i 0), Income (i 1) and Expanse (i 2) as top nodes in that order, and each node
        /// gets its amount through assignSubItem once its children's totals are known.
        /// </summary>
        private void frm_acc_dataview_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            #region loadabtaion
            // This local connection shadows the field for the rest of Load; the helper methods
            // still use the field.
            connection con = new connection();
            // Net balance per account_id over all transactions. The next two queries split the
            // same net into transactions with a varifacation_date and transactions without one.
            dt_get_cash_on_hand_detail = con.select("SELECT SUM(amount_inc)-SUM(amount_dec) AS Expr1, account_id FROM acc_transaction GROUP BY account_id");
            dt_get_cash_on_hand_detail_for_bank_varidied = con.select("SELECT SUM(amount_inc) - SUM(amount_dec) AS Expr1, account_id FROM acc_transaction WHERE(varifacation_date IS NOT NULL)GROUP BY account_id");
            dt_get_cash_on_hand_detail_for_bank_unvaridied = con.select("SELECT SUM(amount_inc)-SUM(amount_dec) AS Expr1,account_id FROM acc_transaction WHERE(varifacation_date IS NULL)GROUP BY account_id");

            // hapta_amt totals already due (hapta_date <= NOW()) for settings with status True,
            // where fee_settings.sex and student_gr.sex are both True; the next query is the same
            // with both False. NOW() is evaluated by the database, so the view reflects the moment
            // the form loaded.
            dt_total_amount_for_boys = con.select("SELECT SUM(fee_settings.hapta_amt) AS Expr1, fee_student_settings.ac_year, fee_student_settings.std_id, fee_type_detail.fee_type_id,fee_settings.std_id AS std_id2 FROM (((fee_student_settings INNER JOIN fee_type_detail ON fee_student_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_settings ON fee_type_detail.fee_type_detail_id = fee_settings.fee_type_detail_id) INNER JOIN student_gr ON fee_student_settings.student_id = student_gr.student_id) WHERE(fee_student_settings.status = True) AND (fee_settings.sex = True) AND (fee_settings.hapta_date <= NOW()) AND (student_gr.sex = True)GROUP BY fee_student_settings.ac_year, fee_student_settings.std_id, fee_type_detail.fee_type_id, fee_settings.std_id");
            dt_total_amount_for_girls = con.select("SELECT SUM(fee_settings.hapta_amt) AS Expr1, fee_student_settings.ac_year, fee_student_settings.std_id, fee_type_detail.fee_type_id,fee_settings.std_id AS std_id2 FROM(((fee_student_settings INNER JOIN fee_type_detail ON fee_student_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_settings ON fee_type_detail.fee_type_detail_id = fee_settings.fee_type_detail_id) INNER JOIN student_gr ON fee_student_settings.student_id = student_gr.student_id) WHERE(fee_student_settings.status = True) AND (fee_settings.sex = False) AND (fee_settings.hapta_date <= NOW()) AND (student_gr.sex = False)GROUP BY fee_student_settings.ac_year, fee_student_settings.std_id, fee_type_detail.fee_type_id, fee_settings.std_id");
            // jama_amt plus mafi_amt per year, standard and fee type. If either SUM is NULL for a
            // group, the SQL addition yields NULL and the lookup falls back to 0.
            dt_amount_collected = con.select("SELECT SUM(fee_receipt.jama_amt) + SUM(fee_receipt.mafi_amt) AS Expr1, fee_type_detail.ac_year, fee_settings.std_id, fee_type_detail.fee_type_id FROM((fee_receipt INNER JOIN fee_settings ON fee_receipt.fee_setting_id = fee_settings.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) GROUP BY fee_type_detail.ac_year, fee_settings.std_id, fee_type_detail.fee_type_id");

            // Per-student paid totals keyed by student_id and fee_type_detail_id, for
            // is_late_fee_assign.
            dt_is_late_fee_assign = con.select("SELECT SUM(fee_receipt.jama_amt) + SUM(fee_receipt.mafi_amt) AS Expr1, fee_receipt.student_id, fee_settings.fee_type_detail_id FROM (fee_receipt INNER JOIN fee_settings ON fee_receipt.fee_setting_id = fee_settings.fee_setting_id) GROUP BY fee_receipt.student_id, fee_settings.fee_type_detail_id");
            // Per-student rows for settings whose dand_date_start has passed, carrying both the
            // dand_amt and hapta_amt sums. This query uses sex False and the next uses sex True.
            dt_get_late_fee_to_collect_girls = con.select("SELECT fee_student_settings.student_id, fee_student_settings.fee_type_detail_id, SUM(fee_settings.dand_amt) AS Expr1, SUM(fee_settings.hapta_amt)AS Expr2, fee_student_settings.ac_year, fee_student_settings.std_id, fee_type_detail.fee_type_id, fee_settings.std_id AS std_id2 FROM (((fee_student_settings INNER JOIN fee_type_detail ON fee_student_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_settings ON fee_type_detail.fee_type_detail_id = fee_settings.fee_type_detail_id) INNER JOIN student_gr ON fee_student_settings.student_id = student_gr.student_id)WHERE(fee_student_settings.status = True) AND (fee_settings.sex = False) AND (fee_settings.dand_date_start <= NOW()) AND (student_gr.sex = False)GROUP BY fee_student_settings.student_id, fee_student_settings.fee_type_detail_id, fee_student_settings.ac_year, fee_student_settings.std_id,fee_type_detail.fee_type_id, fee_settings.std_id");
            dt_get_late_fee_to_collect_boys = con.select("SELECT fee_student_settings.student_id, fee_student_settings.fee_type_detail_id, SUM(fee_settings.dand_amt) AS Expr1, SUM(fee_settings.hapta_amt)AS Expr2, fee_student_settings.ac_year, fee_student_settings.std_id, fee_type_detail.fee_type_id, fee_settings.std_id AS std_id2 FROM (((fee_student_settings INNER JOIN fee_type_detail ON fee_student_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_settings ON fee_type_detail.fee_type_detail_id = fee_settings.fee_type_detail_id) INNER JOIN student_gr ON fee_student_settings.student_id = student_gr.student_id) WHERE(fee_student_settings.status = True) AND (fee_settings.sex = True) AND (fee_settings.dand_date_start <= NOW()) AND (student_gr.sex = True) GROUP BY fee_student_settings.student_id, fee_student_settings.fee_type_detail_id, fee_student_settings.ac_year, fee_student_settings.std_id,fee_type_detail.fee_type_id, fee_settings.std_id");
            dt_fee_to_collect_dand_boys_girls = con.select("SELECT student_gr.sex, COUNT(*) AS Expr1, live_student.std_id FROM (live_student INNER JOIN student_gr ON live_student.student_id = student_gr.student_id) GROUP BY student_gr.sex, live_student.std_id");
            dt_fee_to_collect_boys_girls = con.select("SELECT SUM(fee_receipt.dand_amt) AS Expr1, fee_settings.sex, fee_settings.std_id, fee_type_detail.fee_type_id FROM (((fee_settings INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_receipt ON fee_settings.fee_setting_id = fee_receipt.fee_setting_id) INNER JOIN live_student ON fee_receipt.student_id = live_student.student_id) GROUP BY fee_settings.sex, fee_settings.std_id, fee_type_detail.fee_type_id");
            dt_total_fee_collected = con.select("SELECT SUM(fee_receipt.dand_amt) AS Expr1, fee_settings.sex, fee_settings.std_id, fee_type_detail.fee_type_id FROM (((fee_settings INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN fee_receipt ON fee_settings.fee_setting_id = fee_receipt.fee_setting_id) INNER JOIN live_student ON fee_receipt.student_id = live_student.student_id) GROUP BY fee_settings.sex, fee_settings.std_id, fee_type_detail.fee_type_id");

            // Separate jama_amt and mafi_amt totals per standard and fee type, feeding the Fee
            // Income and Fee Wived leaves.
            dt_get_jama = con.select("SELECT SUM(fee_receipt.jama_amt) AS Expr1, fee_settings.std_id, fee_type_detail.fee_type_id FROM ((fee_receipt INNER JOIN fee_settings ON fee_receipt.fee_setting_id = fee_settings.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id)GROUP BY fee_settings.std_id, fee_type_detail.fee_type_id");
            dt_get_mafi = con.select("SELECT SUM(fee_receipt.mafi_amt) AS Expr1, fee_settings.std_id, fee_type_detail.fee_type_id FROM ((fee_receipt INNER JOIN fee_settings ON fee_receipt.fee_setting_id = fee_settings.fee_setting_id) INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id)GROUP BY fee_settings.std_id, fee_type_detail.fee_type_id");
            #endregion

            // Reused node variables for the four levels: top group, second-level group, item and
            // per-standard leaf.
            Ai.Control.TreeNode main_node = null, sec_node = null, tr_node = null, fo_node = null;
            for (int i = 0; i < 3; i++)
            {
                main_node = new Ai.Control.TreeNode();
                if (i == 0)
                {
                    #region Assets
                    main_node.Name = "Assets";
                    main_node.Text = "Assets";
                    main_node.NodeFont = new Font("Times New Roman", 12, FontStyle.Bold);
                    decimal sum = 0;
                    // Four asset groups, j 0..3, captioned by asset_first_lavel. sum collects the
                    // leaf totals of all four for the Assets node.
                    for (int j = 0; j < 4; j++)
                    {
                        decimal total_detail = 0;
                        sec_node = new Ai.Control.TreeNode();
                        sec_node.Text = asset_first_lavel(j);
                        if (j == 0)
                        {
                            #region Cash On Hand
                            // Cash accounts are the fee_bank_cash rows with bank_cash = 1. Each
                            // node's Name holds bank_cash_id and its Text holds the account name.
                            DataTable dt_asset1 = con.select("SELECT name,bank_cash_id FROM fee_bank_cash WHERE(bank_cash = 1)");
                            for (int k = 0; k < dt_asset1.Rows.Count; k++)
                            {
                                tr_node = new Ai.Control.TreeNode();


                                tr_node.Name = dt_asset1.Rows[k][1].ToString();
                                tr_node.Text = dt_asset1.Rows[k][0].ToString();
                                // Leaf amount is this account's net over all its transactions, and
                                // it is also added into the Assets total.
                                decimal net_total = get_cash_on_hand_detail(dt_asset1.Rows[k][1].ToString());
                                sum = sum+ net_total;
                                assignSubItem(tr_node, net_total);
                                sec_node.Nodes.Add(tr_node);
                            }
                            #endregion
                        }
                        else if (j == 1)
                        {
                            #region Bank Accounts
                            // Bank accounts are the rows with bank_cash = 0. & concatenates
                            // strings in this SQL dialect, so each label reads as name -
                            // account_no.
                            DataTable dt_asset1 = con.select("SELECT name&' - '&account_no,bank_cash_id FROM fee_bank_cash WHERE(bank_cash =0)");
                            for (int k = 0; k < dt_asset1.Rows.Count; k++)
                            {
                                tr_node = new Ai.Control.TreeNode();
                                tr_node.Name = dt_asset1.Rows[k][1].ToString();
                                tr_node.Text = dt_asset1.Rows[k][0].ToString();

                                // Only the verified part of the account's net is shown and added
                                // to sum.
                                decimal net_total = get_cash_on_hand_detail_for_bank_varidied(dt_asset1.Rows[k][1].ToString());
                                sum = sum+net_total;
                                assignSubItem(tr_node, net_total);
                                sec_node.Nodes.Add(tr_node);
                            }
                            #endregion
                        }
                        else if (j == 2)
                        {

                            #region Money to be Banked
                            // The same bank accounts are listed again, this time with the net of
                            // their unverified transactions.
                            DataTable dt_asset1 = con.select("SELECT name&' - '&account_no,bank_cash_id FROM fee_bank_cash WHERE(bank_cash =0)");
                            for (int k = 0; k < dt_asset1.Rows.Count; k++)
                            {
                                tr_node = new Ai.Control.TreeNode();
                                tr_node.Name = dt_asset1.Rows[k][1].ToString();
                                tr_node.Text = dt_asset1.Rows[k][0].ToString();
                                decimal net_total = get_cash_on_hand_detail_for_bank_unvaridied(dt_asset1.Rows[k][1].ToString());
                                sum = sum+ net_total;
                                assignSubItem(tr_node, net_total);
                                sec_node.Nodes.Add(tr_node);
                            }
                            #endregion
                        }
                        else if (j == 3)
                        {
                            #region Money Receivable
                            // Only fee types with a fee_type_detail in the current academic year
                            // are listed. cur_ac_year is quoted into the SQL and also used as the
                            // ac_year filter inside fee_to_collect.
                            string cur_ac_year = info.get_current_ac_year(info.get_type_id().ToString());
                            DataTable dt_fee_type = con.select("SELECT  fee_type.fee_type_id, fee_type.fee_type FROM (fee_type INNER JOIN fee_type_detail ON fee_type.fee_type_id = fee_type_detail.fee_type_id)" +
                                            "WHERE(fee_type_detail.ac_year='" + cur_ac_year + "')GROUP BY fee_type.fee_type, fee_type.fee_type_id");
                            for (int k = 0; k < dt_fee_type.Rows.Count; k++)
                            {
                                tr_node = new Ai.Control.TreeNode();
                                tr_node.Name = dt_fee_type.Rows[k][0].ToString();
                                tr_node.Text = dt_fee_type.Rows[k][1].ToString();
                                decimal total_dept = 0;
                                // Distinct standards with fee settings for this fee type, labelled
                                // by the std value followed by faculty_code (for example std 10
                                // with code A reads 10A).
                                DataTable dt_std = con.select("SELECT DISTINCT fee_settings.std_id, Cstr(standard.std) & '' & faculty.faculty_code AS Expr1 FROM(((fee_settings INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN standard ON fee_settings.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id)WHERE(fee_type_detail.fee_type_id =" + dt_fee_type.Rows[k][0].ToString() + ")");
                                for (int l = 0; l < dt_std.Rows.Count; l++)
                                {
                                    fo_node = new Ai.Control.TreeNode();
                                    fo_node.Name = dt_std.Rows[l][0].ToString();
                                    fo_node.Text = dt_std.Rows[l][1].ToString();
                                    // Leaf amount is the outstanding fee for this standard and fee
                                    // type in the current year. total_dept adds up the leaves of
                                    // one fee type, and total_detail adds up the fee types.
                                    decimal net_total = fee_to_collect(int.Parse(dt_std.Rows[l][0].ToString()), int.Parse(dt_fee_type.Rows[k][0].ToString()), cur_ac_year);
                                    total_dept = total_dept + net_total;
                                    assignSubItem(fo_node, net_total);
                                    tr_node.Nodes.Add(fo_node);
                                }
                                total_detail = total_detail + total_dept;
                                assignSubItem(tr_node, total_dept);
                                sec_node.Nodes.Add(tr_node);

                            }
                            #endregion

                        }

                        // The first three asset groups show the separately queried
                        // asset_lavel2_date total, while sum adds their leaves. Money Receivable
                        // has no such query, so it shows total_detail, which is also added to sum.
                        if (j != 3)
                        {
                            assignSubItem(sec_node, asset_lavel2_date(j));
                            main_node.Nodes.Add(sec_node);
                        } else
                        {
                            sum = sum + total_detail;
                            assignSubItem(sec_node, total_detail);
                            main_node.Nodes.Add(sec_node);
                        }
                    }
                    // Assets total is every cash, verified-bank and unverified-bank leaf plus the
                    // receivable total, e.g. 1000 + 20000 + 3000 + 2300 = 26300.
                    assignSubItem(main_node, sum);
                    #endregion
                }
                else if (i == 1)
                {
                    #region Incomes
                    main_node.Name = "Income";
                    main_node.Text = "Income";
                    main_node.NodeFont = new Font("Times New Roman", 12, FontStyle.Bold);
                    decimal sum_inc = 0;
                    // Account groups other than Fee, ordered by id. The fee figures are built
                    // separately as the first child.
                    DataTable dt_acc_group = con.select("SELECT acc_group_id, acc_group_name FROM acc_group WHERE(acc_group_name <> 'Fee')ORDER BY acc_group_id");
                    // The loop runs Rows.Count + 1 times: j 0 builds the Fee Income node and any
                    // later j uses group row j - 1. With 3 groups, j runs 0..3 and reads rows
                    // 0..2.
                    for (int j = 0; j <= dt_acc_group.Rows.Count; j++)
                    {
                        sec_node = new Ai.Control.TreeNode();
                        if (j == 0)
                        {
                            #region fee
                            sec_node.Name = "Fee Income";
                            sec_node.Text = "Fee Income";
                            decimal total_fee_inc = 0;

                            // Fee types that have any fee_type_detail, with no academic-year
                            // filter, so Fee Income covers all years.
                            DataTable dt_fee_type = con.select("SELECT fee_type.fee_type_id,fee_type.fee_type FROM(fee_type INNER JOIN fee_type_detail ON fee_type.fee_type_id = fee_type_detail.fee_type_id)GROUP BY fee_type.fee_type, fee_type.fee_type_id");
                            for (int k = 0; k < dt_fee_type.Rows.Count; k++)
                            {
                                tr_node = new Ai.Control.TreeNode();
                                tr_node.Name = dt_fee_type.Rows[k][0].ToString();
                                tr_node.Text = dt_fee_type.Rows[k][1].ToString();

                                DataTable dt_std = con.select("SELECT DISTINCT fee_settings.std_id, Cstr(standard.std) & '' & faculty.faculty_code AS Expr1 FROM(((fee_settings INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN standard ON fee_settings.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id)WHERE(fee_type_detail.fee_type_id =" + dt_fee_type.Rows[k][0].ToString() + ")");
                                decimal total_fee_inc_detail = 0;
                                for (int l = 0; l < dt_std.Rows.Count; l++)
                                {
                                    fo_node = new Ai.Control.TreeNode();
                                    fo_node.Name = dt_std.Rows[l][0].ToString();
                                    fo_node.Text = dt_std.Rows[l][1].ToString();
                                    // Leaf amount is the jama_amt total for this standard and fee
                                    // type; the fee type node and the Fee Income node each show
                                    // the sum of their children.
                                    decimal net_total = get_jama(int.Parse(dt_std.Rows[l][0].ToString()), int.Parse(dt_fee_type.Rows[k][0].ToString()));
                                    total_fee_inc_detail = total_fee_inc_detail + net_total;
                                    assignSubItem(fo_node, net_total);
                                    tr_node.Nodes.Add(fo_node);
                                }
                                total_fee_inc = total_fee_inc + total_fee_inc_detail;
                                assignSubItem(tr_node, total_fee_inc_detail);
                                sec_node.Nodes.Add(tr_node);

                            }
                            sum_inc = sum_inc + total_fee_inc;
                            assignSubItem(sec_node, total_fee_inc);

                            #endregion
                        }
                        else
                        {
                            #region others In
                            decimal grp_inc_total = 0;

                            sec_node.Name = dt_acc_group.Rows[j - 1][0].ToString();
                            sec_node.Text = dt_acc_group.Rows[j - 1][1].ToString();
                            // The LEFT OUTER JOIN keeps sub-groups that have no transactions.
                            // Their SUM is NULL, so the parse below fails and they show 0 while
                            // still appearing in the tree.
                            DataTable dt_sub_grp = con.select("SELECT acc_sub_group.acc_sub_group_name, acc_sub_group.acc_sub_group_id, SUM(acc_transaction.amount_inc) AS Expr1 FROM(acc_sub_group LEFT OUTER JOIN acc_transaction ON acc_sub_group.acc_sub_group_id = acc_transaction.sub_group_id)WHERE(acc_sub_group.acc_group_id =" + dt_acc_group.Rows[j - 1][0].ToString() + ")GROUP BY acc_sub_group.acc_sub_group_name, acc_sub_group.acc_sub_group_id");
                            for (int k = 0; k < dt_sub_grp.Rows.Count; k++)
                            {
                                tr_node = new Ai.Control.TreeNode();
                                tr_node.Name = dt_sub_grp.Rows[k][1].ToString();
                                tr_node.Text = dt_sub_grp.Rows[k][0].ToString();

                                decimal act_sum = new decimal(0);
                                try
                                {
                                    act_sum = decimal.Parse(dt_sub_grp.Rows[k][2].ToString());
                                }
                                catch { }

                                // The group node shows the sum of its sub-group amounts, and the
                                // same sum is added to the Income total.
                                grp_inc_total = grp_inc_total + act_sum;
                                assignSubItem(tr_node, act_sum);
                                sec_node.Nodes.Add(tr_node);
                            }
                            sum_inc = sum_inc + grp_inc_total;
                            assignSubItem(sec_node, grp_inc_total);
                            #endregion

                        }
                        // Each Income child, fee or account group, is attached only after its
                        // amount has been set.
                        main_node.Nodes.Add(sec_node);
                    }
                    assignSubItem(main_node, sum_inc);
                    #endregion

                }
                else if (i == 2)
                {
                    #region Expanse
                    main_node.Name = "Expanse";
                    main_node.Text = "Expanse";
                    main_node.NodeFont = new Font("Times New Roman", 12, FontStyle.Bold);
                    decimal sum_inc = 0;
                    // Account groups other than Fee for the Expanse branch. Row j - 1 supplies
                    // each group node's id (column 0) and name (column 1).
                    DataTable dt_acc_group = con.select("SELECT acc_group.acc_group_id, acc_group.acc_group_name, SUM(acc_transaction.amount_dec) AS Expr1 FROM (acc_group LEFT OUTER JOIN acc_transaction ON acc_group.acc_group_id = acc_transaction.group_id)GROUP BY acc_group.acc_group_name, acc_group.acc_group_id HAVING(acc_group.acc_group_name <> 'Fee')");
                    // Same Rows.Count + 1 scheme as Income: j 0 is the Fee Wived node and j n
                    // reads group row n - 1.
                    for (int j = 0; j <= dt_acc_group.Rows.Count; j++)
                    {
                        sec_node = new Ai.Control.TreeNode();
                        if (j == 0)
                        {
                            #region fee
                            sec_node.Name = "Fee Wived";
                            sec_node.Text = "Fee Wived";
                            decimal total_fee_inc = 0;

                            // Fee types across all years, as in Fee Income.
                            DataTable dt_fee_type = con.select("SELECT fee_type.fee_type_id,fee_type.fee_type FROM(fee_type INNER JOIN fee_type_detail ON fee_type.fee_type_id = fee_type_detail.fee_type_id)GROUP BY fee_type.fee_type, fee_type.fee_type_id");
                            for (int k = 0; k < dt_fee_type.Rows.Count; k++)
                            {
                                tr_node = new Ai.Control.TreeNode();
                                tr_node.Name = dt_fee_type.Rows[k][0].ToString();
                                tr_node.Text = dt_fee_type.Rows[k][1].ToString();

                                DataTable dt_std = con.select("SELECT DISTINCT fee_settings.std_id, Cstr(standard.std) & '' & faculty.faculty_code AS Expr1 FROM(((fee_settings INNER JOIN fee_type_detail ON fee_settings.fee_type_detail_id = fee_type_detail.fee_type_detail_id) INNER JOIN standard ON fee_settings.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id)WHERE(fee_type_detail.fee_type_id =" + dt_fee_type.Rows[k][0].ToString() + ")");
                                decimal total_fee_inc_detail = 0;
                                for (int l = 0; l < dt_std.Rows.Count; l++)
                                {
                                    fo_node = new Ai.Control.TreeNode();
                                    fo_node.Name = dt_std.Rows[l][0].ToString();
                                    fo_node.Text = dt_std.Rows[l][1].ToString();
                                    // Leaf amount is the mafi_amt total, so this branch mirrors
                                    // Fee Income with mafi in place of jama.
                                    decimal net_total = get_mafi(int.Parse(dt_std.Rows[l][0].ToString()), int.Parse(dt_fee_type.Rows[k][0].ToString()));
                                    total_fee_inc_detail = total_fee_inc_detail + net_total;
                                    assignSubItem(fo_node, net_total);
                                    tr_node.Nodes.Add(fo_node);
                                }
                                total_fee_inc = total_fee_inc + total_fee_inc_detail;
                                assignSubItem(tr_node, total_fee_inc_detail);
                                sec_node.Nodes.Add(tr_node);

                            }
                            sum_inc = sum_inc + total_fee_inc;
                            assignSubItem(sec_node, total_fee_inc);

                            #endregion
                        }
                        else
                        {
                            #region others In
                            decimal grp_inc_total = 0;

                            sec_node.Name = dt_acc_group.Rows[j - 1][0].ToString();
                            sec_node.Text = dt_acc_group.Rows[j - 1][1].ToString();
                            // Sub-group totals here add up amount_dec instead of amount_inc;
                            // sub-groups without transactions again show 0.
                            DataTable dt_sub_grp = con.select("SELECT acc_sub_group.acc_sub_group_name, acc_sub_group.acc_sub_group_id, SUM(acc_transaction.amount_dec) AS Expr1 FROM(acc_sub_group LEFT OUTER JOIN acc_transaction ON acc_sub_group.acc_sub_group_id = acc_transaction.sub_group_id)WHERE(acc_sub_group.acc_group_id =" + dt_acc_group.Rows[j - 1][0].ToString() + ")GROUP BY acc_sub_group.acc_sub_group_name, acc_sub_group.acc_sub_group_id");
                            for (int k = 0; k < dt_sub_grp.Rows.Count; k++)
                            {
                                tr_node = new Ai.Control.TreeNode();
                                tr_node.Name = dt_sub_grp.Rows[k][1].ToString();
                                tr_node.Text = dt_sub_grp.Rows[k][0].ToString();

                                decimal act_sum = new decimal(0);
                                try
                                {
                                    act_sum = decimal.Parse(dt_sub_grp.Rows[k][2].ToString());
                                }
                                catch { }

                                grp_inc_total = grp_inc_total + act_sum;
                                assignSubItem(tr_node, act_sum);
                                sec_node.Nodes.Add(tr_node);
                            }
                            sum_inc = sum_inc + grp_inc_total;
                            assignSubItem(sec_node, grp_inc_total);
                            #endregion

                        }
                        main_node.Nodes.Add(sec_node);
                    }
                    // The Expanse node shows the Fee Wived total plus every group total.
                    assignSubItem(main_node, sum_inc);
                    #endregion
                }
                // Each top node is added only once it is complete, so the tree lists Assets,
                // Income and Expanse in that order.
                multiColumnTree2.Nodes.Add(main_node);
            }
            // Restores the normal cursor once the tree is built.
            Cursor = Cursors.Default;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {

        }
        /// <summary>
        /// Gives a node its collapsed and expanded icons, taken from the two hidden picture boxes,
        /// a bold 12pt font, and appends the amount to SubItems. Load passes each node here exactly
        /// once, so every node holds one sub item, lining up with the designer's right-aligned
        /// numeric second column formatted as ###,###,###,##0.00.
        /// </summary>
        private void assignSubItem(Ai.Control.TreeNode node, decimal values)
        {
            node.Image = pictureBox3.Image;
            node.ExpandedImage = pictureBox4.Image;

            node.NodeFont = new Font("Times New Roman", 12, FontStyle.Bold);
            node.SubItems.Add(values);
        }

        private void multiColumnTree1_BeforeExpand(object sender, Ai.Control.TreeNodeEventArgs e)
        {

        }

        private void multiColumnTree1_AfterSelect(object sender, Ai.Control.TreeNodeEventArgs e)
        {


        }

        /// <summary>
        /// Wired to the Close button in the designer; it closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }



    }
}
