using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    public class fill_combo
    {
        /// <summary>
        /// the academic years ("2024-25") of table ac_year, latest first
        /// </summary>
        public void fill_ac_year(ComboBox cmb)
        {
            cmb.DataSource = new connection().select("SELECT DISTINCT ac_year FROM ac_year ORDER BY ac_year DESC");
            cmb.DisplayMember = "ac_year";
            cmb.ValueMember = "ac_year";
        }
    }
}
