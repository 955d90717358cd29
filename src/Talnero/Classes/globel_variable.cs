/*
 * Holds application-wide state in static fields: one form sets them and a later form or report
 * reads them. They cover report selection, the current user, academic year, standard and class,
 * semester dates, school names and fee receipt figures. Until a form changes them, the user fields
 * start as admin with id 1 and admin rights.
 */
using System;
using System.Data;
using System.Drawing;

namespace Talnero
{
    public static class globel_variable
    {
        /// <summary>
        /// The base directory without its trailing slash, so a caller adds one separator when
        /// joining file names.
        /// </summary>
        public static string start_up_path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        public static string rpt_name = "";
        public static int rpt_type_id;
        public static int student_id;
        public static int templete_id;
        public static string file_path_for_advance_reporting = "";
        public static string file_path = "";
        public static Color frm_back_color = SystemColors.Control;
        public static Color get_focus = Color.LightYellow;
        public static bool is_admin = true;
        public static int userId = 1;
        public static string name = "admin";
        public static string db_file_name = "";
        public static bool IsSendInTwoNumber;
        public static string ac_year = "";
        public static int std_id;
        public static int cls_id;
        public static string std_name = "";
        public static DateTime sem_s_date = DateTime.Today;
        public static DateTime sem_e_date = DateTime.Today;
        /// <summary>
        /// One shared table for the attendance report; a reader sees whatever the last writer put
        /// there.
        /// </summary>
        public static DataTable dt_att_rpt = new DataTable();
        public static string school_name = "";
        public static string mandal_name = "";
        public static string mandal_village = "";
        public static string progress_status = "";
        public static DateTime fee_date = DateTime.Today;
        public static DateTime fee_pay_date = DateTime.Today;
        public static string fee_receive_from = "";
        public static string fee_for_payment_of = "";
        public static string fee_ruppes = "";
        public static string receipt_no = "";
        public static string fee_pay_mode = "";
        public static string fee_ref_no = "";
        public static decimal fee_amount_due;
        /// <summary>
        /// amount_due, paid, waived and balance are kept as four separate values and are not kept
        /// in step by this class.
        /// </summary>
        public static decimal fee_paid;
        public static decimal fee_waived;
        public static decimal fee_balance;
    }
}
