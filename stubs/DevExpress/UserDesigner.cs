// Stand-in for DevExpress.XtraReports.UserDesigner (XRDesignForm, XRDesignMdiController), compile-only: the members the
// marksheet wizard's advanced report path calls (issue 10 makes them work).
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public enum DesignDockPanelType { ReportExplorer }

    public class DesignerLoadedEventArgs : System.EventArgs
    {
    }

    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public class XRDesignPanel
    {
        public XtraReport Report;

        public void CloseReport()
        {
            Report = null;
        }
    }

    public class XRDesignMdiController
    {
        public event DesignerLoadedEventHandler DesignPanelLoaded;
        public XRDesignPanel ActiveDesignPanel;

        public void OpenReport(XtraReport report)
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
