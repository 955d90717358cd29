/*
 * Event handlers for a student report form. One handler deletes the selected grid record after a
 * yes/no confirmation, choosing the table by radio button and then refilling that grid. Another
 * colours grid cells by numeric bands. Two more call frm_desing when a text box gains and loses
 * focus.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZedGraph;
namespace Talnero
{
    public partial class frm_student_gen_report : Form
    {
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            msg_yes_no msg = new msg_yes_no();
            msg.lbl_msg.Text = "શું તમે પસંદ કરેલ રેકોર્ડ દૂર કરવા માંગો છો ?";
            msg.ShowDialog();
            // is_true is read only after ShowDialog returns, so nothing is deleted unless the
            // dialog set it.
            if (msg.is_true) {
                long id;
                // The first cell of the current row holds the record id; if it is not a whole
                // number the handler returns without deleting.
                if (!long.TryParse(dataGridView2.CurrentRow.Cells[0].Value.ToString(), out id))
                {
                    return;
                }
                // The rdo_suchan radio button picks the table, and the matching fill method
                // reloads the grid so the removed row disappears.
                if (rdo_suchan.Checked)
                {
                    // Invariant culture keeps the id as plain digits inside the SQL text.
                    con.delete("DELETE FROM sala_suchan WHERE(sala_suchan.id =" + id.ToString(CultureInfo.InvariantCulture) + ")");
                    fill_suchan();
                }
                else
                {
                    con.delete("DELETE FROM bhalaman_parents WHERE(bhalaman_parents.id =" + id.ToString(CultureInfo.InvariantCulture) + ")");
                    fill_bhalamn();
                }
            }
        }
        private void dtv_tab7_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Skips the header row (index -1) and the first two columns, so only value cells are
            // coloured.
            if (e.RowIndex >= 0 && e.ColumnIndex > 1)
            {
                decimal _val = -1;
                
                try
                {
                    if (e.Value.ToString() != string.Empty)
                    {
                        // For example, a cell showing "72" falls in the 71–80 band and becomes
                        // DeepPink.
                        _val = decimal.Parse(e.Value.ToString());
                        if (_val >= 0 && _val <= 35)
                        {
                            e.CellStyle.BackColor = Color.LavenderBlush;

                        }
                        else if (_val >= 36 && _val <= 50)
                        {
                            e.CellStyle.BackColor = Color.Pink;
                        }
                        else if (_val >=51 && _val <= 60)
                        {
                            e.CellStyle.BackColor = Color.PaleVioletRed;
                        }
                        else if (_val >= 61 && _val <= 70)
                        {
                            e.CellStyle.BackColor = Color.HotPink;
                        }
                        else if (_val >= 71 && _val <= 80)
                        {
                            e.CellStyle.BackColor = Color.DeepPink;
                        }
                        else if (_val >= 81 && _val <= 85)
                        {
                            e.CellStyle.BackColor = Color.Orchid;
                        }
                        else if (_val >= 86 && _val <= 90)
                        {
                            e.CellStyle.BackColor = Color.Fuchsia;
                        }
                        else if (_val >= 91 && _val <= 100)
                        {
                            e.CellStyle.BackColor = Color.Magenta;
                        }
                    }
                    else
                    {
                        _val = -1;
                    }
                }
                catch
                {
                    // A null value or text that fails to parse lands here and is marked -1.
                    _val = -1;
                }
                // Empty, unparsable or negative values are painted white.
                if (_val < 0)
                {
                    e.CellStyle.BackColor = Color.White;
                }
            }
        }

        private void txt_tab9_Enter(object sender, EventArgs e)
        {
            frm_desing fm_second = new frm_desing();
            // Each focus change builds a new frm_desing and passes the text box as sender; Leave
            // calls language_default on another new instance.
            fm_second.language(sender);
        }

        private void txt_tab9_Leave(object sender, EventArgs e)
        {
            frm_desing fm_second = new frm_desing();
            fm_second.language_default();
        }
    }
}
