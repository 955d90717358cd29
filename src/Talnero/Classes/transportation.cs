using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// the school's bus routes and stops
    /// </summary>
    public class transportation
    {
        connection con = new connection();

        /// <summary>
        /// the routes, with "--Select--" (value 0) at index 0; SelectedValue is tran_route_id
        /// </summary>
        public void fill_rout_select_option(ComboBox cmb)
        {
            DataTable dt = con.select("SELECT tran_route_id, route_name FROM tran_route ORDER BY route_name");
            DataRow dr = dt.NewRow();
            dr[0] = 0;
            dr[1] = "--Select--";
            dt.Rows.InsertAt(dr, 0);
            cmb.DisplayMember = "route_name";
            cmb.ValueMember = "tran_route_id";
            cmb.DataSource = dt;
        }
    }
}
