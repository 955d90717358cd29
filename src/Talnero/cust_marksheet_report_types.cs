using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;

namespace Talnero
{
    // Compile-only until their issues land: the report generation of the marksheet wizard (issue 10 writes these
    // types and deletes them here) and print_preview (issue 4 brings the first-commit file into the build).
    public class frm_cust_c_mrksheet_designar : Form
    {
        public DataTable dts;
        public int marksheet_id;
    }

    public class frm_cust_c_mrksheet_excel_design : Form
    {
        public DataTable dt;
        public int project_id;
    }

    public class cust_marksheet_fill_student_info
    {
        public DataTable fill_student_info(int templete_id, string student_ids)
        {
            return new DataTable();
        }

        public DataTable fill_marksheet_fields(DataTable student_info, int templete_id)
        {
            return student_info;
        }
    }

    public static class custome_report_class_mail_merge
    {
        public static string[] display_name = new string[169];
    }

    public partial class frm_cust_c_mrksheet_new_templet
    {
        XRDesignMdiController mdiController;

        private void mdiController_DesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
        }
    }
}
