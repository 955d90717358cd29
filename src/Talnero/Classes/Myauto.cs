using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// an autocomplete list under a text box: the values of the query "SELECT DISTINCT x FROM t where x" that begin
    /// with the text typed
    /// </summary>
    public class Myauto
    {
        TextBox txt;
        string query;
        ListBox lst = new ListBox();
        connection con = new connection();

        public Myauto(TextBox txt, string query)
        {
            this.txt = txt;
            this.query = query;
        }

        /// <summary>
        /// the list, for the caller to add to the form
        /// </summary>
        public ListBox crate_listbox()
        {
            lst.Visible = false;
            lst.Width = txt.Width;
            txt.KeyUp += txt_KeyUp;
            txt.Leave += (s, e) => { if (!lst.ClientRectangle.Contains(lst.PointToClient(Control.MousePosition))) lst.Visible = false; };
            lst.Click += (s, e) => choose();
            lst.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) choose(); else if (e.KeyCode == Keys.Escape) lst.Visible = false; };
            lst.Leave += (s, e) => lst.Visible = false;
            return lst;
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && lst.Visible)
            {
                lst.Focus();
                lst.SelectedIndex = 0;
                return;
            }
            lst.Items.Clear();
            if (txt.Text != string.Empty && e.KeyCode != Keys.Return && e.KeyCode != Keys.Escape)
            {
                foreach (DataRow dr in con.select(query + " LIKE '" + con.test_string(txt.Text) + "%'").Rows)
                {
                    lst.Items.Add(dr[0].ToString());
                }
            }
            lst.Visible = lst.Items.Count > 0 && lst.Parent != null;
            if (lst.Visible)
            {
                lst.Location = lst.Parent.PointToClient(txt.Parent.PointToScreen(new Point(txt.Left, txt.Bottom)));
                lst.BringToFront();
            }
        }

        private void choose()
        {
            if (lst.SelectedIndex >= 0)
            {
                txt.Text = lst.SelectedItem.ToString();
            }
            lst.Visible = false;
            txt.Focus();
        }
    }
}
