using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Talnero.Tests
{
    // Answers the message boxes and modal dialogs that a job opens: while Run's action runs, every form that shows
    // modally is closed on the next timer tick, and its text (a message box's message, the labels and text boxes of a form) is recorded.
    public static class Dialogs
    {
        public static List<string> Run(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Copy())
                {
                    if (!f.Modal) continue;
                    seen.Add(Texts(f));
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        static List<Form> Copy()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            return forms;
        }

        static string Texts(Control c)
        {
            // a message box draws its text itself: Mono keeps it in the field msgbox_text
            FieldInfo box = c.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            string s = box != null ? box.GetValue(c) + "\n" : c is Label || c is TextBox ? c.Text + "\n" : "";
            foreach (Control child in c.Controls) s += Texts(child);
            return s;
        }
    }
}
