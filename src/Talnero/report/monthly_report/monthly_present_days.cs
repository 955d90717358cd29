/*
 * Builds a monthly present-days attendance report for the class, standard and academic year held
 * in globel_variable. The constructor caches every attendance row of the academic year in
 * globel_variable.dt_att_rpt, so it must run before get_present(student_id, month_no) is evaluated
 * for the table cells. The static helpers are called from the table's report expressions with
 * month_no 0 to 12, an offset added to globel_variable.sem_s_date to pick the calendar month and
 * year. Header cells show month labels and working days, detail cells show each student's days per
 * month and for the year, and the summary row shows get_annual. When parsing or a helper call
 * throws, the value falls back to 0.
 */
namespace Talnero.report
{
    using System;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    using Telerik.Reporting.Processing;
    using System.Windows.Forms;
    using Telerik.Reporting.Data;

    /// <summary>
    /// Summary description for monthly_present_days.
    /// </summary>
    public partial class monthly_present_days : Telerik.Reporting.Report
    {
        public monthly_present_days()
        {
            // Required for telerik Reporting designer support
            InitializeComponent();

            connection c = new connection();
            // The first selected column is the expression p_day+pre_att, which
            // get_present(student_id, month_no) reads by index 0, so the column order here must be
            // kept.
            globel_variable.dt_att_rpt = c.select("SELECT p_day+pre_att,student_id,month,year FROM attendance_std WHERE(ac_year ='" + escape_sql(globel_variable.ac_year) + "')");

            this.txt_school.Value = globel_variable.school_name;
            talnero_info s = new talnero_info();
            this.txt_std.Value = s.get_std_eng_from_std_id(globel_variable.std_id.ToString()) + " " + s.get_class_from_class_id(globel_variable.cls_id.ToString());
            this.txt_ac_year.Value = globel_variable.ac_year;

            // These filters run on the rows returned by the data source and keep only the selected
            // academic year, class and standard; the year is compared as a quoted text literal,
            // the two ids as numbers.
            this.table1.Filters.Add(new Filter("=Fields.ac_year", FilterOperator.Equal, "='" + globel_variable.ac_year + "'"));
            this.table1.Filters.Add(new Filter("=Fields.class_id", FilterOperator.Equal, "=" + globel_variable.cls_id));
            this.table1.Filters.Add(new Filter("=Fields.std_id", FilterOperator.Equal, "=" + globel_variable.std_id));
        }
        /// <summary>
        /// Doubles single quotes of a text value placed in SQL
        /// </summary>
        private static string escape_sql(string value)
        {
            // Null is returned as null. Otherwise every quote is doubled, for example "a'b"
            // becomes "a''b".
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Get Annual
        /// </summary>
        public static int get_annual(int month_no)
        {
            connection c = new connection();
            int total = 0;

            // For month_no 0, AddMonths(0) gives the same month and year as sem_s_date, so both
            // branches query the same month for the same input.
            if (month_no == 0)
            {
                // The month's summed attendance of all students is divided by that month's working
                // days, giving an average daily attendance. If no rows match, the sum is null, its
                // text is empty, decimal.Parse throws and total stays 0.
                System.Data.DataTable dtM = c.select("SELECT (SUM(p_day) + SUM(pre_att)) / " + monthly_present_days.get_month_working_days(month_no) + 
                                                        " AS Expr2 FROM attendance_std WHERE([month] =" + globel_variable.sem_s_date.Month + 
                                                        ") AND ([year] =" + globel_variable.sem_s_date.Year + 
                                                        ") AND (ac_year = '"+escape_sql(globel_variable.ac_year)+"')");
                if (dtM.Rows.Count > 0)
                {
                    try
                    {
                        // Math.Round uses banker's rounding here, so 20.5 becomes 20 and 21.5
                        // becomes 22.
                        total = int.Parse(Math.Round(decimal.Parse(dtM.Rows[0][0].ToString()),0).ToString());
                    }
                    catch
                    {
                        total = 0;
                    }
                }
            }
            else
            {
                System.Data.DataTable dtM = c.select("SELECT (SUM(p_day)+SUM(pre_att))/" + monthly_present_days.get_month_working_days(month_no) + " AS Expr2 FROM attendance_std WHERE([month] =" + globel_variable.sem_s_date.AddMonths(month_no).Month + ") AND ([year] =" + globel_variable.sem_s_date.AddMonths(month_no).Year + ") AND (ac_year = '" + escape_sql(globel_variable.ac_year) + "')");
                if (dtM.Rows.Count > 0)
                {
                    try
                    {
                        total = int.Parse(Math.Round(decimal.Parse(dtM.Rows[0][0].ToString()),0).ToString());
                    }
                    catch
                    {
                        total = 0;
                    }
                }
            }
            return total;
        }
        /// <summary>
        /// Get Present
        /// </summary>
        public static string get_present(int month_no)
        {
            talnero_info si = new talnero_info();
            string month_name = string.Empty;

            if (month_no == 0)
            {
                // The label is the short month name, a hyphen and the last two digits of the year
                // passed to Gujarati.ToString; for 2013 the substring is "13", parsed as 13.
                month_name = si.get_month_short(globel_variable.sem_s_date.Month) + "-" + Gujarati.ToString(decimal.Parse(globel_variable.sem_s_date.Year.ToString().Substring(2, 2)));
            }
            else
            {
                month_name = si.get_month_short(globel_variable.sem_s_date.AddMonths(month_no).Month) + "-" + Gujarati.ToString(decimal.Parse(globel_variable.sem_s_date.AddMonths(month_no).Year.ToString().Substring(2, 2)));
            }
            return month_name;
        }
        /// <summary>
        /// Get Month wise working days
        /// </summary>
        public static int get_month_working_days(int month_no)
        {
            attedance c = new attedance();
            int working_days = 0;
            if (month_no == 0)
            {
                try
                {
                    // The date text "01/month/year" is parsed by Convert.ToDateTime with the
                    // current culture, so it is read as day-first only where that culture puts the
                    // day first. A parse failure lands in the catch and returns 0.
                    string tmpDate = "01/" + globel_variable.sem_s_date.Month.ToString() + "/" + globel_variable.sem_s_date.Year.ToString();
                    DateTime s = Convert.ToDateTime(tmpDate);
                    // The end date is the last day of the month. For February 2012: 1 Mar 2012
                    // minus one day is 29 Feb 2012.
                    DateTime e = s.AddMonths(1).AddDays(-1);

                    working_days = c.current_month_working_days(s, e, globel_variable.std_name, globel_variable.ac_year, globel_variable.sem_s_date, globel_variable.sem_e_date);
                }
                catch
                {
                    working_days = 0;
                }
            }
            else
            {
                try
                {
                    string tmpDate = "01/" + globel_variable.sem_s_date.AddMonths(month_no).Month.ToString() + "/" + globel_variable.sem_s_date.AddMonths(month_no).Year.ToString();
                    DateTime s = Convert.ToDateTime(tmpDate);
                    DateTime e = s.AddMonths(1).AddDays(-1);
                    working_days = c.current_month_working_days(s, e, globel_variable.std_name, globel_variable.ac_year, globel_variable.sem_s_date, globel_variable.sem_e_date);
                }
                catch
                {
                    working_days = 0;
                }
            }
            return working_days;
        }
        /// <summary>
        /// Get annual present days
        /// </summary>
        public static int annual_present_days(int student_id)
        {
            connection c = new connection();

            // The student's yearly total is limited to the selected academic year, class and
            // standard. With no matching rows the sum is null and the empty text makes int.Parse
            // throw, leaving 0.
            System.Data.DataTable dtM = c.select("SELECT SUM(p_day)+SUM(pre_att) AS Expr2 FROM attendance_std WHERE(student_id =" + student_id + ")AND(ac_year ='" + escape_sql(globel_variable.ac_year) + "') AND (class_id =" + globel_variable.cls_id +") AND (std_id =" + globel_variable.std_id+")");
            int no_of_days = 0;
            if (dtM.Rows.Count > 0)
            {
                try
                {
                    no_of_days =int.Parse(dtM.Rows[0][0].ToString());
                }
                catch
                {
                }
            }
            return no_of_days;
        }
        /// <summary>
        /// Get annual working days
        /// </summary>
        public static int annual_working_days()
        {
            attedance c = new attedance();
            int working_days = 0;
            try
            {
                // The working-day count covers the whole span from sem_s_date to sem_e_date, not a
                // single month.
                working_days = c.current_month_working_days(globel_variable.sem_s_date, globel_variable.sem_e_date, globel_variable.std_name, globel_variable.ac_year, globel_variable.sem_s_date, globel_variable.sem_e_date);
            }
            catch
            {
                working_days = 0;
            }
            return working_days;
        }
        /// <summary>
        /// Get Month Wise Std Attedance
        /// </summary>
        public static int get_present(int student_id,int month_no)
        {
            connection c = new connection();

            int att_days = 0;
            if (month_no == 0)
            {
                // The month is looked up in the cached table from the constructor, not in the
                // database. The brackets keep month and year from being read as expression
                // keywords.
                System.Data.DataRow[] foundRows1 = globel_variable.dt_att_rpt.Select("(student_id ="+student_id+")AND([month]="+globel_variable.sem_s_date.Month+")AND([year] ="+globel_variable.sem_s_date.Year+")");
                if (foundRows1.Length > 0)
                {
                    try
                    {
                        foreach (System.Data.DataRow dr1 in foundRows1)
                        {
                            // Only the first matching row is used; break ends the loop, so further
                            // rows for the same student and month are ignored.
                            att_days = int.Parse(dr1[0].ToString());
                            break;
                        }
                    }
                    catch
                    {
                        att_days = 0;
                    }
                
                }
            }
            else
            {
                System.Data.DataRow[] foundRows1 = globel_variable.dt_att_rpt.Select("(student_id =" + student_id + ")AND([month]=" + globel_variable.sem_s_date.AddMonths(month_no).Month + ")AND([year] =" + globel_variable.sem_s_date.AddMonths(month_no).Year + ")");
                if (foundRows1.Length > 0)
                {
                    try
                    {
                        foreach (System.Data.DataRow dr1 in foundRows1)
                        {
                            att_days = int.Parse(dr1[0].ToString());
                            break;
                        }
                    }
                    catch
                    {
                        att_days = 0;
                    }

                }
            }
            return att_days;
        }
    }
}
