/*
 * A fixed Yes/No dialog centred on the screen. The caller sets lbl_msg.Text, shows it modally,
 * then reads is_true.
 */
using System;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// a question with Yes and No; is_true tells that Yes was chosen
    /// </summary>
    public class msg_yes_no : Form
    {
        /// <summary>
        /// Public so callers can set the question text directly.
        /// </summary>
        public Label lbl_msg = new Label { Dock = DockStyle.Top, Height = 60, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        Button btn_yes = new Button { Text = "હા", DialogResult = DialogResult.Yes, Left = 80, Top = 70 };
        Button btn_no = new Button { Text = "ના", DialogResult = DialogResult.No, Left = 180, Top = 70 };

        public msg_yes_no()
        {
            Text = "Talnero";
            ClientSize = new System.Drawing.Size(340, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { lbl_msg, btn_yes, btn_no });
            AcceptButton = btn_yes;
            // Escape clicks No. Enter clicks Yes.
            CancelButton = btn_no;
        }

        /// <summary>
        /// False for No, for Escape, and when the window is closed, which leaves DialogResult as
        /// Cancel.
        /// </summary>
        public bool is_true
        {
            get { return DialogResult == DialogResult.Yes; }
        }
    }
}
