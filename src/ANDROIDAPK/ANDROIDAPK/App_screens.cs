/*
 * Nine Form subclasses that each set only their window caption in the constructor. None adds
 * controls, layout or event handlers, so each opens as an empty titled window. Three of them also
 * expose a public bool field.
 */
using System.Windows.Forms;

namespace Talnero
{
    // The Android-sync screens that App_Links opens. The first commit holds none of them: each is the plainest form
    // with the members App_Links sets.
    public class App_Upload_Student : Form
    {
        /// <summary>
        /// Only held here: the form never reads or changes it, so it means whatever the code that
        /// sets it before showing the form makes of it.
        /// </summary>
        public bool is_app_students;
        public App_Upload_Student() { Text = "Upload Student"; }
    }

    public class App_UploadTest : Form
    {
        public bool is_uploaded_test;
        public App_UploadTest() { Text = "Upload Test"; }
    }

    public class App_UploadMarksheet : Form
    {
        public bool is_uploaded;
        public App_UploadMarksheet() { Text = "Upload Marksheet"; }
    }

    public class App_NoticeBoard : Form
    {
        public App_NoticeBoard() { Text = "Notice"; }
    }

    public class App_HomeWork : Form
    {
        public App_HomeWork() { Text = "Homework"; }
    }

    public class App_Settings : Form
    {
        public App_Settings() { Text = "Settings"; }
    }

    public class App_ManagetSubject : Form
    {
        public App_ManagetSubject() { Text = "Manage Subject In Server"; }
    }

    public class App_Managet_Test : Form
    {
        public App_Managet_Test() { Text = "Manage Test"; }
    }

    public class App_Manage_Attendance : Form
    {
        public App_Manage_Attendance() { Text = "Synronize Attendance Data"; }
    }
}
