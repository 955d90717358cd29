namespace Talnero
{
    /// <summary>
    /// the receipt report; its layout is loaded from a .repx file of report_image
    /// </summary>
    public class XtraReport1 : DevExpress.XtraReports.UI.XtraReport
    {
    }
}
