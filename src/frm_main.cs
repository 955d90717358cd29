using System;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    // The main window: an MDI container whose menu opens each screen as an MDI child.
    public class frm_main : Form
    {
        public MenuStrip menu = new MenuStrip();
        public ToolStripMenuItem mnu_screens = new ToolStripMenuItem("Screens");
        public ToolStripMenuItem mnu_reports = new ToolStripMenuItem("Reports");
        // Screens > FA marks entry: an item for each FA of result_fa_mstr
        public ToolStripMenuItem mnu_fa = new ToolStripMenuItem("FA marks entry");

        public frm_main()
        {
            Text = "Talnero";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            menu.Items.Add(mnu_screens);
            menu.Items.Add(mnu_reports);
            MainMenuStrip = menu;
            Controls.Add(menu);
            mnu_screens.DropDownItems.Add(mnu_fa); mnu_screens.DropDownOpening += fill_fa_menu;
        }

        // the FA marks of the selected year, std and class
        private void fill_fa_menu(object sender, EventArgs e)
        {
            mnu_fa.DropDownItems.Clear();
            foreach (DataRow dr in new connection().select("SELECT fa_kram, fa_detail FROM result_fa_mstr ORDER BY fa_kram").Rows)
            {
                int fa_kram = Convert.ToInt32(dr[0]);
                string fa_name = dr[1].ToString();
                mnu_fa.DropDownItems.Add(fa_name, null, (s, a) => open_child(new frm_result_fa { std_id = globel_variable.std_id, cls_id = globel_variable.cls_id.ToString(), ac_year = globel_variable.ac_year, fa_kram = fa_kram, fa_name = fa_name }));
            }
        }

        public ToolStripMenuItem add_screen(string text, Func<Form> create)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Click += (s, e) => open_child(create());
            mnu_screens.DropDownItems.Add(item);
            return item;
        }

        public Form open_child(Form f)
        {
            f.MdiParent = this;
            f.Show();
            return f;
        }
    }
}
