using System;
using System.Windows.Forms;

namespace Talnero
{
    // created by the student general report, whose photo and progress parts are not in the first commit
    public class frm_photo : Form
    {
    }
}
