using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Talnero.Tests
{
    // Reaching into a screen as its own code does: a private control or field, a private handler, and the screen
    // itself as the main window's Screens menu opens it.
    public static class Forms
    {
        // a control or field of a form, by its field name (declared on the form or a base type)
        public static T ctl<T>(object form, string name)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
                if (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) is FieldInfo i) return (T)i.GetValue(form);
        }

        // runs a private handler with its (sender, e); none given is a click (null, EventArgs.Empty)
        public static void call(object form, string handler, params object[] args)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        // Screens > menu_text on the main window (shown first) and the screen it opens
        public static T open<T>(frm_main main, string menu_text) where T : Form
        {
            main.Show();
            main.mnu_screens.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == menu_text).PerformClick();
            return Assert.IsType<T>(main.MdiChildren.Last());
        }
    }
}
