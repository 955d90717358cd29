using System;
using System.Data;

namespace Talnero
{
    public class attedance
    {
        /// <summary>
        /// working days of a std (its std_id as text) from one date to another, within the semester sem_s_date..sem_e_date:
        /// the days on which some student of the std is marked present ('P') in attendance_std for the academic year
        /// </summary>
        public int current_month_working_days(DateTime from, DateTime to, string std, string ac_year, DateTime sem_s_date, DateTime sem_e_date)
        {
            if (from < sem_s_date) from = sem_s_date;
            if (to > sem_e_date) to = sem_e_date;
            connection con = new connection();
            int days = 0;
            for (DateTime m = new DateTime(from.Year, from.Month, 1); m <= to; m = m.AddMonths(1))
            {
                DataTable dt = con.select("SELECT * FROM attendance_std WHERE(std_id =" + std + ") AND (ac_year = '" + con.test_string(ac_year) + "') AND ([month] =" + m.Month + ") AND ([year] =" + m.Year + ")");
                for (DateTime d = m < from ? from : m; d <= to && d.Month == m.Month; d = d.AddDays(1))
                {
                    if (dt.Select("[" + d.Day + "] = 'P'").Length > 0)
                        days++;
                }
            }
            return days;
        }
    }
}
