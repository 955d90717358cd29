using DevExpress.XtraReports.UserDesigner;

namespace Talnero
{
    public partial class frm_cust_c_mrksheet_new_templet
    {
        XRDesignMdiController mdiController;

        // the advanced marksheet's layout is saved back to the file it was opened from
        private void mdiController_DesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            ((XRDesignPanel)sender).FileName = globel_variable.file_path_for_advance_reporting;
        }
    }
}
