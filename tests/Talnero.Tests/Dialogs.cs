using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Talnero.Tests
{
    // Answers the message boxes and modal dialogs that a job opens: while Run's action runs, every form that shows
    // modally is closed on the next timer tick, and the text of its labels is recorded.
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
            string s = c is Label || c is TextBox ? c.Text + "\n" : "";
            foreach (Control child in c.Controls) s += Texts(child);
            return s;
        }
    }
}
