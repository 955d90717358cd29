using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    public class fill_combo
    {
        connection con = new connection();

        /// <summary>
        /// the fee heads, with "All" (value 0) at index 0
        /// </summary>
        public void fill_fee_head_with_all(ComboBox cmb)
        {
            DataTable dt = con.select("SELECT fee_head_id, head_text FROM fee_head ORDER BY fee_head_id");
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[1] = "All";
            dt.Rows.InsertAt(dr, 0);
            bind(cmb, dt);
        }

        public void fill_occupation(ComboBox cmb)
        {
            bind(cmb, con.select("SELECT occupation_id, occupation FROM occupation ORDER BY occupation"));
        }

        public void fill_languge(ComboBox cmb)
        {
            bind(cmb, con.select("SELECT language_id, [language] FROM [language] ORDER BY [language]"));
        }

        /// <summary>
        /// column 0 the value, column 1 the text
        /// </summary>
        private void bind(ComboBox cmb, DataTable dt)
        {
            cmb.DisplayMember = dt.Columns[1].ColumnName;
            cmb.ValueMember = dt.Columns[0].ColumnName;
            cmb.DataSource = dt;
        }
    }
}
