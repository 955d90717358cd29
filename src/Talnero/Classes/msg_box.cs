using System;
using System.Windows.Forms;

namespace Talnero
{
    // the form's message box; the student general report only creates it
    public class msg_box : Form
    {
    }
}
