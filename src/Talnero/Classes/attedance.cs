using System;
using System.Data;

namespace Talnero
{
    public class attedance
    {
        // completed by issue 5 (monthly_present_days) / issue 14 (frm_masik_patrak)
        public int current_month_working_days(DateTime from, DateTime to, string std, string ac_year, DateTime sem_s_date, DateTime sem_e_date)
        {
            throw new NotImplementedException();
        }
    }
}
