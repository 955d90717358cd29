using System.Windows.Forms;

namespace Talnero
{
    partial class frm_cust_c_mrksheet_designar
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.bar1 = new ToolStrip();
            this.fileSaveItem1 = new DevExpress.XtraRichEdit.UI.FileSaveItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.printPreviewItem1 = new DevExpress.XtraRichEdit.UI.PrintPreviewItem();
            this.openFileDialog1 = new OpenFileDialog();
            this.fileSaveItem1.Text = "Save";
            this.fileSaveItem1.RichEditControl = this.richEditControl1;
            this.barButtonItem1.Text = "New Template";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.printPreviewItem1.Text = "Print Preview";
            this.printPreviewItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewItem1_ItemClick);
            this.bar1.Items.AddRange(new ToolStripItem[] { this.fileSaveItem1, this.barButtonItem1, this.printPreviewItem1 });
            this.richEditControl1.Dock = DockStyle.Fill;
            this.richEditControl1.CustomizeMergeFields += new DevExpress.XtraRichEdit.CustomizeMergeFieldsEventHandler(this.richEditControl1_CustomizeMergeFields);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.richEditControl1);
            this.Controls.Add(this.bar1);
            this.Text = "Marksheet Designer";
            this.Load += new System.EventHandler(this.frm_cust_marksheet_designar_Load);
            this.FormClosing += new FormClosingEventHandler(this.frm_cust_marksheet_designar_FormClosing);
        }

        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private ToolStrip bar1;
        private DevExpress.XtraRichEdit.UI.FileSaveItem fileSaveItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraRichEdit.UI.PrintPreviewItem printPreviewItem1;
        private OpenFileDialog openFileDialog1;
    }
}
