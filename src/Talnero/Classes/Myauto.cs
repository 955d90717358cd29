using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// auto-complete for a text box: the values that the query (ending "where column") finds starting with the text
    /// are listed below the box; a click or Enter on one puts it in the box
    /// </summary>
    public class Myauto
    {
        TextBox txt;
        string sql;
        ListBox lb = new ListBox();
        connection con = new connection();
        bool choosing = false;

        public Myauto(TextBox txt, string sql)
        {
            this.txt = txt;
            this.sql = sql;
        }

        public ListBox crate_listbox()
        {
            lb.Visible = false;
            txt.TextChanged += (s, e) => show_list();
            txt.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && lb.Visible) { lb.Focus(); lb.SelectedIndex = 0; } };
            lb.Click += (s, e) => choose();
            lb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) choose(); };
            return lb;
        }

        void show_list()
        {
            if (choosing || !txt.Focused) return;
            lb.Items.Clear();
            if (txt.Text != "")
            {
                foreach (DataRow r in con.select(sql + " LIKE '" + con.test_string(txt.Text) + "%'").Rows) lb.Items.Add(r[0].ToString());
            }
            if (lb.Parent != null && txt.Parent != null)
            {
                lb.Location = lb.Parent.PointToClient(txt.Parent.PointToScreen(new Point(txt.Left, txt.Bottom)));
            }
            lb.Width = txt.Width;
            lb.Visible = lb.Items.Count > 0;
            lb.BringToFront();
        }

        void choose()
        {
            choosing = true;
            if (lb.SelectedItem != null) txt.Text = lb.SelectedItem.ToString();
            choosing = false;
            lb.Visible = false;
            txt.Focus();
        }
    }
}
