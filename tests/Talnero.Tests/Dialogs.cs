using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace Talnero.Tests
{
    // Answers the message boxes and modal dialogs that a job opens: while Run's action runs, every form that shows
    // modally is, once, recorded (its text: a message box's message, the labels and text boxes of a form), handed to
    // fill (a dialog's own inputs, if given) and closed with the answer. That work is posted from the timer's tick, so
    // the tick ends at once and the timer still answers a message box that fill's steps raise; what fill throws is
    // thrown again when the action is done. A progress window is left to the job, which closes it when its work is done.
    public static class Dialogs
    {
        public static List<string> Run(Action action, DialogResult answer = DialogResult.OK, Action<Form> fill = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            Exception failed = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Copy())
                {
                    if (!f.Modal || f is progress_bar || !f.IsHandleCreated || !done.Add(f)) continue;
                    f.BeginInvoke(new Action(() =>
                    {
                        seen.Add(Texts(f));
                        try { fill?.Invoke(f); }
                        catch (Exception x) { failed = failed ?? x; }
                        if (f.IsDisposed) return;
                        f.DialogResult = answer;
                        f.Close();
                    }));
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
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
