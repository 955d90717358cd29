// Stand-in for DevExpress XtraRichEdit (RichEditControl and its bar items) and XtraBars (BarButtonItem), which do not
// run on Mono. The control is a plain RTF window: it loads and saves the file it is given (read as RTF text whatever
// the format). With MailMerge.ViewMergedData it shows the document once a row of MailMerge.DataSource, one page
// each, every merge field (RTF field MERGEFIELD name) holding the row's value; without, the document's RTF text to
// edit. Its field list shows the DataSource's columns under the display names CustomizeMergeFields gives them; a
// double-click puts the field in the document. "View merged data" switches between the two.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    // a toolbar button
    public class BarButtonItem : ToolStripButton
    {
        public event ItemClickEventHandler ItemClick;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }
}

namespace DevExpress.XtraRichEdit.UI
{
    // enabled while the document of its control has unsaved changes; a click saves it
    public class FileSaveItem : DevExpress.XtraBars.BarButtonItem
    {
        RichEditControl control;

        public RichEditControl RichEditControl
        {
            get { return control; }
            set { control = value; Enabled = false; control.ModifiedChanged += (s, e) => Enabled = control.Modified; }
        }

        protected override void OnClick(EventArgs e)
        {
            control?.SaveDocument();
            base.OnClick(e);
        }
    }

    public class PrintPreviewItem : DevExpress.XtraBars.BarButtonItem
    {
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Doc, Rtf, OpenXml }

    public class MergeFieldName
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }

        public MergeFieldName(string name, string display_name)
        {
            Name = name;
            DisplayName = display_name;
        }
    }

    public class CustomizeMergeFieldsEventArgs : EventArgs
    {
        public MergeFieldName[] MergeFieldsNames;
    }

    public delegate void CustomizeMergeFieldsEventHandler(object sender, CustomizeMergeFieldsEventArgs e);

    public class MailMergeOptions
    {
        internal RichEditControl control;
        object data_source;
        bool view_merged;

        public object DataSource
        {
            get { return data_source; }
            set { data_source = value; control.show(); }
        }

        public bool ViewMergedData
        {
            get { return view_merged; }
            set { view_merged = value; control.show(); }
        }
    }

    public class RichEditControlOptions
    {
        public MailMergeOptions MailMerge = new MailMergeOptions();
    }

    public class RichEditControl : UserControl
    {
        public RichEditControlOptions Options = new RichEditControlOptions();
        public event CustomizeMergeFieldsEventHandler CustomizeMergeFields;
        public event EventHandler ModifiedChanged;
        RichTextBox rtb = new RichTextBox { Dock = DockStyle.Fill };
        ListBox lst_fields = new ListBox { Dock = DockStyle.Left, Width = 160 };
        CheckBox chk_merged = new CheckBox { Text = "View merged data", Dock = DockStyle.Top };
        string document = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\pard\par}";
        string file_name;
        bool modified, showing;

        public RichEditControl()
        {
            Options.MailMerge.control = this;
            Controls.Add(rtb);
            Controls.Add(lst_fields);
            Controls.Add(chk_merged);
            chk_merged.CheckedChanged += (s, e) => Options.MailMerge.ViewMergedData = chk_merged.Checked;
            rtb.TextChanged += (s, e) => { if (!showing) { document = rtb.Text; set_modified(true); } };
            lst_fields.DisplayMember = "DisplayName";
        }

        public bool Modified { get { return modified; } }

        public void LoadDocument(string path, DocumentFormat format)
        {
            document = File.ReadAllText(path);
            file_name = path;
            show();
            set_modified(false);
        }

        public void SaveDocument()
        {
            if (file_name == null) return;
            File.WriteAllText(file_name, document);
            set_modified(false);
        }

        void set_modified(bool value)
        {
            modified = value;
            ModifiedChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void show()
        {
            DataTable dt = Options.MailMerge.DataSource as DataTable;
            List<MergeFieldName> fields = new List<MergeFieldName>();
            if (dt != null) foreach (DataColumn c in dt.Columns) fields.Add(new MergeFieldName(c.ColumnName, c.ColumnName));
            CustomizeMergeFieldsEventArgs e = new CustomizeMergeFieldsEventArgs { MergeFieldsNames = fields.ToArray() };
            CustomizeMergeFields?.Invoke(this, e);
            lst_fields.DataSource = e.MergeFieldsNames;
            showing = true;
            bool merged = Options.MailMerge.ViewMergedData && dt != null;
            chk_merged.Checked = Options.MailMerge.ViewMergedData;
            rtb.ReadOnly = merged;
            if (merged) rtb.Rtf = merge(document, dt);
            else rtb.Text = document;
            showing = false;
        }

        // the document once a row, each after a page break, its fields holding the row's values
        static string merge(string document, DataTable dt)
        {
            int body = document.IndexOf(@"\pard", StringComparison.Ordinal), end = document.LastIndexOf('}');
            if (body < 0 || end < body) { body = 0; end = document.Length; }
            StringBuilder sb = new StringBuilder(document.Substring(0, body));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (i > 0) sb.Append(@"\page ");
                sb.Append(fill(document.Substring(body, end - body), dt.Rows[i]));
            }
            return sb.Append(document.Substring(end)).ToString();
        }

        static string fill(string text, DataRow row)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0, f;
            while ((f = text.IndexOf(@"{\field", i, StringComparison.Ordinal)) >= 0)
            {
                int depth = 0, j = f;
                do { if (text[j] == '\\') j++; else if (text[j] == '{') depth++; else if (text[j] == '}') depth--; j++; } while (depth > 0 && j < text.Length);
                Match m = Regex.Match(text.Substring(f, j - f), @"MERGEFIELD\s+""?([^""\s}\\]+)");
                sb.Append(text, i, f - i).Append(m.Success ? value(row, m.Groups[1].Value) : text.Substring(f, j - f));
                i = j;
            }
            return sb.Append(text.Substring(i)).ToString();
        }

        // the row's value as RTF text
        static string value(DataRow row, string field)
        {
            if (!row.Table.Columns.Contains(field)) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in row[field].ToString())
                sb.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? "\\u" + (short)c + "?" : c.ToString());
            return sb.ToString();
        }
    }
}
