// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI: XtraReport, ReportPrintTool), which does not run on
// Mono. A report keeps its layout path and DataSource; CreateDocument makes one page a data row from the layout's
// labels (Text, Expression "[field]" and its TextFormatString); ReportPrintTool shows the pages as text, or prints them to printed.txt.
// The report designer (UserDesigner: XRDesignForm) shows the open report's data rows and its pages.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport
    {
        public string layout_path = "";
        public object DataSource;
        public List<string> Pages = new List<string>();

        public void LoadLayout(string path)
        {
            layout_path = path;
        }

        public void CreateDocument()
        {
            Pages.Clear();
            XmlDocument doc = new XmlDocument();
            doc.Load(layout_path);
            DataTable dt = DataSource as DataTable ?? new DataTable();
            foreach (DataRow row in dt.Rows)
            {
                string page = "";
                foreach (XmlElement item in doc.SelectNodes("//*[@ControlType='XRLabel']"))
                {
                    string text = item.GetAttribute("Text");
                    XmlElement binding = item.SelectSingleNode(".//*[@Expression]") as XmlElement;
                    if (binding != null)
                    {
                        Match m = Regex.Match(binding.GetAttribute("Expression"), @"^\[(\w+)\]$");
                        object value = m.Success && dt.Columns.Contains(m.Groups[1].Value) ? row[m.Groups[1].Value] : "";
                        text += (text == "" ? "" : " ") + string.Format(item.HasAttribute("TextFormatString") ? item.GetAttribute("TextFormatString") : "{0}", value);
                    }
                    page += text + Environment.NewLine;
                }
                Pages.Add(page);
            }
        }
    }

    public class ReportPrintTool
    {
        XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        public void ShowPreviewDialog()
        {
            Form f = new Form { Text = "Preview", Width = 600, Height = 500 };
            f.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = string.Join("----" + Environment.NewLine, report.Pages) });
            f.ShowDialog();
        }

        public void Print()
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed.txt"), string.Join("----" + Environment.NewLine, report.Pages) + "====" + Environment.NewLine);
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum DesignDockPanelType { ReportExplorer }

    public class DesignerLoadedEventArgs : EventArgs
    {
    }

    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    // the report open in the designer: FileName is the layout file its Save writes
    public class XRDesignPanel
    {
        public DevExpress.XtraReports.UI.XtraReport Report;
        public string FileName = "";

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
            DesignPanelLoaded?.Invoke(ActiveDesignPanel, new DesignerLoadedEventArgs());
        }
    }

    // the report designer, shown plainly: the rows of the open report's data, and its pages made from the layout
    public class XRDesignForm : Form
    {
        public XRDesignMdiController DesignMdiController = new XRDesignMdiController();
        public DataGridView grd_data = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        public TextBox txt_pages = new TextBox { Dock = DockStyle.Bottom, Height = 200, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public XRDesignForm()
        {
            Text = "Report Designer";
            Size = new System.Drawing.Size(800, 600);
            Controls.Add(grd_data);
            Controls.Add(txt_pages);
            Load += (s, e) =>
            {
                XRDesignPanel panel = DesignMdiController.ActiveDesignPanel;
                if (panel == null || panel.Report == null) return;
                Text = "Report Designer - " + Path.GetFileName(panel.FileName);
                grd_data.DataSource = panel.Report.DataSource;
                panel.Report.CreateDocument();
                txt_pages.Text = string.Join("----" + Environment.NewLine, panel.Report.Pages);
            };
        }

        public void SetWindowVisibility(DesignDockPanelType panel, bool visible)
        {
        }
    }
}
