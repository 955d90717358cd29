using System;
using System.Data;

namespace Talnero
{
    public class report_class
    {
        // completed by issue 5 (fa_std9)
        public DataTable get_fa_pravadhi(int std_id, int cls_id, string ac_year, int sub_id, int fa_kram)
        {
            throw new NotImplementedException();
        }
    }
}
