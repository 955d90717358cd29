using System;
using System.Data;

namespace Talnero
{
    public class attedance
    {
        connection con = new connection();

        /// <summary>
        /// working days from..to within the semester: the days of those months on which a student of the std (std_id) was marked present ('P')
        /// </summary>
        public int current_month_working_days(DateTime from, DateTime to, string std, string ac_year, DateTime sem_s_date, DateTime sem_e_date)
        {
            DateTime s = (from < sem_s_date ? sem_s_date : from).Date, e = (to > sem_e_date ? sem_e_date : to).Date;
            int working_days = 0;
            for (DateTime m = new DateTime(s.Year, s.Month, 1); m <= e; m = m.AddMonths(1))
            {
                DataTable dt = con.select("SELECT * FROM attendance_std WHERE(std_id =" + std + ") AND ([month] =" + m.Month + ") AND ([year] =" + m.Year + ") AND (ac_year = '" + con.test_string(ac_year) + "')");
                for (DateTime d = m < s ? s : m; d <= e && d.Month == m.Month; d = d.AddDays(1))
                    foreach (DataRow dr in dt.Rows)
                        if (dr[d.Day.ToString()].ToString() == "P") { working_days++; break; }
            }
            return working_days;
        }
    }
}
