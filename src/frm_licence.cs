/*
 * A dialog that shows a machine code and reads a licence key typed by the user. ask builds the
 * form, which joins the code's parts with hyphens into a read-only box, and shows it modally. It
 * returns the trimmed key when Activate is pressed, or an empty string when the dialog is closed
 * any other way. The using block disposes the form after the key is read.
 */
using System.Windows.Forms;

namespace Talnero
{
    // Activation prompt: shows the machine code (authore.que) and takes the licence key.
    public class frm_licence : Form
    {
        public TextBox txt_key = new TextBox { Left = 12, Top = 60, Width = 300 };

        public frm_licence(string[] machine_code)
        {
            Text = "Talnero activation";
            Width = 340; Height = 160;
            Controls.Add(new Label { Left = 12, Top = 10, Width = 300, Text = "Machine code:" });
            Controls.Add(new TextBox { Name = "txt_machine_code", Left = 12, Top = 30, Width = 300, ReadOnly = true, Text = string.Join("-", machine_code) });
            Controls.Add(txt_key);
            // The button's DialogResult closes the modal dialog with OK. AcceptButton lets Enter
            // do the same.
            Button ok = new Button { Left = 12, Top = 88, Text = "Activate", DialogResult = DialogResult.OK };
            Controls.Add(ok);
            AcceptButton = ok;
            ActiveControl = txt_key;
        }

        public static string ask(string[] machine_code)
        {
            using (frm_licence f = new frm_licence(machine_code))
                return f.ShowDialog() == DialogResult.OK ? f.txt_key.Text.Trim() : "";
        }
    }
}
