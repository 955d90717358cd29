// Stand-in for DevExpress XtraReports (UI and UserDesigner), compile-only: the members the marksheet wizard's report
// path calls (issue 10 makes them work).
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport
    {
        public object DataSource;
        public string layout_path;

        public void LoadLayout(string path)
        {
            layout_path = path;
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum DesignDockPanelType { ReportExplorer }

    public class DesignerLoadedEventArgs : System.EventArgs
    {
    }

    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public class XRDesignPanel
    {
        public DevExpress.XtraReports.UI.XtraReport Report;

        public void CloseReport()
        {
            Report = null;
        }
    }

    public class XRDesignMdiController
    {
        public event DesignerLoadedEventHandler DesignPanelLoaded;
        public XRDesignPanel ActiveDesignPanel;

        public void OpenReport(DevExpress.XtraReports.UI.XtraReport report)
        {
            ActiveDesignPanel = new XRDesignPanel { Report = report };
            DesignPanelLoaded?.Invoke(this, new DesignerLoadedEventArgs());
        }
    }

    public class XRDesignForm : Form
    {
        public XRDesignMdiController DesignMdiController = new XRDesignMdiController();

        public void SetWindowVisibility(DesignDockPanelType panel, bool visible)
        {
        }
    }
}
