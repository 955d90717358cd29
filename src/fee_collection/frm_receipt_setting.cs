/*
 * Shows every row of report_settings in a grid bound straight to the table and writes the rows
 * back on Save. The constructor loads the table once. btn_save_Click walks the bound DataTable and
 * tries an UPDATE for each row, falling back to an INSERT when the update returns false, then
 * closes the form. num turns an empty cell into 0, so every column has a number in the SQL.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// receipt settings (report_settings): 1 fee receipt, 6 deposit receipt, 2 fee receipt SMS; report_type is the
    /// layout (fee: 3 one receipt, 4 one a head; deposit: 1 print, 2 none; SMS: 0 off, 1 SMS, 2 WhatsApp), no_of_copy,
    /// print_type 0 preview / 1 print (SMS: 1 asks before sending)
    /// </summary>
    public class frm_receipt_setting : Form
    {
        connection con = new connection();
        internal DataGridView grd_settings = new DataGridView();
        internal Button btn_save = new Button();

        public frm_receipt_setting()
        {
            Text = "Receipt Settings";
            Width = 520;
            Height = 300;
            grd_settings.Dock = DockStyle.Fill;
            btn_save.Text = "Save";
            btn_save.Dock = DockStyle.Bottom;
            btn_save.Click += btn_save_Click;
            Controls.Add(grd_settings);
            Controls.Add(btn_save);
            // Binding to the DataTable makes grid edits, including rows the user adds, land in
            // that table, which btn_save_Click reads back.
            grd_settings.DataSource = con.select("SELECT report_type_id, report_type, no_of_copy, print_type FROM report_settings ORDER BY report_type_id");
        }

        internal void btn_save_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being edited, so its value is in the DataTable before
            // the loop reads it.
            grd_settings.EndEdit();
            foreach (DataRow row in ((DataTable)grd_settings.DataSource).Rows)
            {
                // Deleted rows are skipped because reading fields of a deleted DataRow throws.
                // Rows without a report_type_id are skipped because there is no key to write them
                // under.
                if (row.RowState == DataRowState.Deleted || row["report_type_id"].ToString() == string.Empty) continue;
                string values = "report_type=" + num(row["report_type"]) + ", no_of_copy=" + num(row["no_of_copy"]) + ", print_type=" + num(row["print_type"]);
                // When con.update returns false, for example for a new row with id 7 that has no
                // record yet, the row is inserted instead.
                if (!con.update("UPDATE report_settings SET " + values + " WHERE(report_type_id=" + row["report_type_id"] + ")"))
                {
                    con.insert("INSERT INTO report_settings(report_type_id, report_type, no_of_copy, print_type) VALUES(" + row["report_type_id"] + "," + num(row["report_type"]) + "," + num(row["no_of_copy"]) + "," + num(row["print_type"]) + ")");
                }
            }
            Close();
        }

        /// <summary>
        /// A blank cell is DBNull, whose text is empty, so it becomes "0". Any other value is
        /// passed on as its text.
        /// </summary>
        static string num(object value)
        {
            return value.ToString() == string.Empty ? "0" : value.ToString();
        }
    }
}
