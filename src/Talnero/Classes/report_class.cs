using System;
using System.Data;

namespace Talnero
{
    public class report_class
    {
        connection con = new connection();

        /// <summary>
        /// the FA's activities (pravidhi) of a std, class, year and subject in their order: name, max marks
        /// </summary>
        public DataTable get_fa_pravadhi(int std_id, int cls_id, string ac_year, int sub_id, int fa_kram)
        {
            return con.select("SELECT result_pravidhi.pravidhi_name, result_pravidhi_detail.pravidhi_max_marks FROM (result_pravidhi_detail INNER JOIN result_pravidhi ON result_pravidhi_detail.pravidhi_id = result_pravidhi.pravidhi_id) WHERE(result_pravidhi_detail.std_id =" + std_id + ") AND (result_pravidhi_detail.clas_id =" + cls_id + ") AND (result_pravidhi_detail.ac_year = '" + con.test_string(ac_year) + "') AND (result_pravidhi_detail.sub_id =" + sub_id + ") AND (result_pravidhi_detail.fa_kram =" + fa_kram + ") ORDER BY result_pravidhi_detail.pravidhi_kram");
        }
    }
}
