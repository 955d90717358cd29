using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// the modal "please wait" window shown while a BackgroundWorker runs; its owner hides it when the work is done,
    /// and the worker reads Cancel
    /// </summary>
    public class progress_bar : Form
    {
        public bool Cancel = false;

        public progress_bar()
        {
            ProgressBar bar = new ProgressBar();
            bar.Style = ProgressBarStyle.Marquee;
            bar.Location = new Point(10, 10);
            bar.Size = new Size(260, 20);
            Button btn_cancel = new Button();
            btn_cancel.Text = "Cancel";
            btn_cancel.Location = new Point(100, 40);
            btn_cancel.Click += (s, e) => Cancel = true;
            Controls.Add(bar);
            Controls.Add(btn_cancel);
            ClientSize = new Size(280, 75);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            Text = "Talnero";
        }

        // under Mono, hiding a modal form ends ShowDialog but leaves its owner disabled: closing ends it fully
        public new void Hide()
        {
            Close();
        }
    }
}
