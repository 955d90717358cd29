using System;
using System.Windows.Forms;

namespace Talnero
{
    // The main window: an MDI container whose menu opens each screen as an MDI child.
    public class frm_main : Form
    {
        public MenuStrip menu = new MenuStrip();
        public ToolStripMenuItem mnu_screens = new ToolStripMenuItem("Screens");
        public ToolStripMenuItem mnu_reports = new ToolStripMenuItem("Reports");

        public frm_main()
        {
            Text = "Talnero";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            menu.Items.Add(mnu_screens);
            menu.Items.Add(mnu_reports);
            MainMenuStrip = menu;
            Controls.Add(menu);
            add_screen("Student GR Settings", () => new frm_stud_gr_settings());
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
