/*
 * A fixed dialog with a message label and an OK button. It is built in code and centred on its
 * parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// a message (Gujarati) with an OK button: set msg, then ShowDialog()
    /// </summary>
    public class msg_box : Form
    {
        Label lbl_msg = new Label();

        /// <summary>
        /// Reads and writes the label's text directly.
        /// </summary>
        public string msg
        {
            get { return lbl_msg.Text; }
            set { lbl_msg.Text = value; }
        }

        public msg_box()
        {
            Button btn_ok = new Button();
            btn_ok.Text = "OK";
            // Clicking the button closes a modal ShowDialog with OK, and AcceptButton makes Enter
            // do the same.
            btn_ok.DialogResult = DialogResult.OK;
            btn_ok.Location = new Point(150, 70);
            lbl_msg.Location = new Point(10, 10);
            lbl_msg.Size = new Size(360, 50);
            Controls.Add(lbl_msg);
            Controls.Add(btn_ok);
            AcceptButton = btn_ok;
            ClientSize = new Size(380, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Talnero";
        }
    }
}
