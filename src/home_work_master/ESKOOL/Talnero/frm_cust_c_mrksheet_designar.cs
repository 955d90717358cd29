/*
 * Shows a mark-sheet template in a DevExpress rich-edit control and lets the user replace it. On
 * load, the row in cust_marksheet_mstr whose project_id equals marksheet_id gives the template's
 * file name under report_image; the file is opened in the format its extension names, and dts is
 * bound as mail-merge data with merged values shown. Replacing the template copies the chosen file
 * into report_image under a random name, writes that name back to the same row, and reopens it.
 * The caller must set marksheet_id and dts before the form loads, because the Load handler reads
 * both.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.ReportViewer.WinForms;
using Telerik.Reporting;
using System.Xml.Serialization;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace Talnero
{
    public partial class frm_cust_c_mrksheet_designar : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Matched against project_id in cust_marksheet_mstr, both when the template is read and
        /// when its path is updated.
        /// </summary>
        public int marksheet_id = 0;
        /// <summary>
        /// Mail-merge data source attached to the editor on load, whether or not a template file is
        /// recorded.
        /// </summary>
        public System.Data.DataTable dts = new System.Data.DataTable();
        public frm_cust_c_mrksheet_designar()
        {
            InitializeComponent();
            this.BackColor = globel_variable.frm_back_color;
        }
        private int get_rendom_number()
        {
            Random r = new Random();
            // The upper bound is exclusive, so the file-name prefix is between 10 and 99999.
            return r.Next(10, 100000);
        }
        private void frm_cust_marksheet_designar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The enabled state of the save item is taken as the sign of unsaved edits, so the
            // prompt appears only then.
            if (this.fileSaveItem1.Enabled == true)
            {
                if (DialogResult.Yes == MessageBox.Show("Do you want to save changes ?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    this.richEditControl1.SaveDocument();
                }
            }
        }

        private void frm_cust_marksheet_designar_Load(object sender, EventArgs e)
        {
            connection con = new connection();
            // Only the first matching row is used; if no row matches, the editor stays empty and
            // no data is bound.
            DataTable dt = con.select("SELECT templete_id, project_name, project_id, rpt_path FROM cust_marksheet_mstr WHERE(project_id =" + marksheet_id + ")");
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["rpt_path"].ToString().Trim() != string.Empty)
                {
                    // The second part of the split is taken as the extension, e.g.
                    // "4821_cust_mrksheet.docx" gives "docx", which picks the OpenXml branch
                    // below.
                    string[] filpath = dt.Rows[0]["rpt_path"].ToString().Split('.');
                    this.Text = dt.Rows[0]["project_name"].ToString();
                    // Each extension maps to the DevExpress format it is loaded with; a load
                    // failure is shown as a message and the form stays open.
                    if (filpath[1].ToString().Trim() == "doc")
                    {
                        try
                        {
                            this.richEditControl1.LoadDocument(globel_variable.start_up_path + "\\report_image\\" + dt.Rows[0]["rpt_path"].ToString(),
                                                            DevExpress.XtraRichEdit.DocumentFormat.Doc);
                            this.richEditControl1.Options.MailMerge.DataSource = dts;
                            this.richEditControl1.Options.MailMerge.ViewMergedData = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message.ToString());
                        }
                    }
                    else if (filpath[1].ToString().Trim() == "rtf")
                    {
                        try
                        {
                            this.richEditControl1.LoadDocument(globel_variable.start_up_path + "\\report_image\\" + dt.Rows[0]["rpt_path"].ToString(),
                                                            DevExpress.XtraRichEdit.DocumentFormat.Rtf);

                            this.richEditControl1.Options.MailMerge.DataSource = dts;
                            this.richEditControl1.Options.MailMerge.ViewMergedData = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message.ToString());
                        }
                    }
                    else if (filpath[1].ToString().Trim() == "docx")
                    {
                        try
                        {
                            this.richEditControl1.LoadDocument(globel_variable.start_up_path + "\\report_image\\" + dt.Rows[0]["rpt_path"].ToString(),
                                                            DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

                            this.richEditControl1.Options.MailMerge.DataSource = dts;
                            this.richEditControl1.Options.MailMerge.ViewMergedData = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message.ToString());
                        }
                    }
                }
                else
                {
                    // With no file recorded, the data is still bound so merge fields can be added
                    // to a new document.
                    this.richEditControl1.Options.MailMerge.DataSource = dts;
                    this.richEditControl1.Options.MailMerge.ViewMergedData = true;
                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openFileDialog1.Filter = "Word 97-2003 Document|*.doc|Word7 Document|*.docx|Rich Text Format|*.rtf";
            DialogResult res = openFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                try
                {
                    connection con = new connection();
                    string file_path = openFileDialog1.FileName;
                    // The path is split on backslashes to get the file name, and that is split on
                    // dots, so the last element is the extension, e.g. "C:\t\a.b.rtf" gives "rtf".
                    string[] temp_image_path = file_path.Split('\\'); string[] temp_image_path1 = temp_image_path[temp_image_path.Length - 1].ToString().Split('.'); ;
                    // The random prefix plus a fixed suffix keeps the stored name apart from the
                    // user's original, e.g. "4821_cust_mrksheet.rtf".
                    string save_file_name = get_rendom_number() + "_cust_mrksheet." + temp_image_path1[temp_image_path1.Length - 1].ToString();
                    // The copy runs before the database update; if it throws, the handler stops
                    // and shows the message, and the row keeps its old path.
                    System.IO.File.Copy(openFileDialog1.FileName,
                              globel_variable.start_up_path + "\\report_image\\" + save_file_name);
                    // Apostrophes are doubled so the name fits inside the SQL string literal; the
                    // editor is reloaded only if the update reports success.
                    if (con.update("UPDATE cust_marksheet_mstr SET rpt_path = '" + save_file_name.Replace("'", "''") + "' WHERE(cust_marksheet_mstr.project_id =" + marksheet_id + ")"))
                    {
                        // The extension is worked out again from the original file name, and the
                        // copied file has the same extension.
                        string[] temp_imagePath_html = temp_image_path[temp_image_path.Length - 1].ToString().Split('.');
                        if (temp_imagePath_html[temp_imagePath_html.Length - 1].ToString().Trim() == "doc")
                        {
                            this.richEditControl1.LoadDocument(globel_variable.start_up_path + "\\report_image\\" + save_file_name,
                                                            DevExpress.XtraRichEdit.DocumentFormat.Doc);
                        }
                        if (temp_imagePath_html[temp_imagePath_html.Length - 1].ToString().Trim() == "rtf")
                        {
                            this.richEditControl1.LoadDocument(globel_variable.start_up_path + "\\report_image\\" + save_file_name,
                                                            DevExpress.XtraRichEdit.DocumentFormat.Rtf);
                        }
                        else if (temp_imagePath_html[temp_imagePath_html.Length - 1].ToString().Trim() == "docx")
                        {
                            this.richEditControl1.LoadDocument(globel_variable.start_up_path + "\\report_image\\" + save_file_name,
                                                            DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Replaces the numeric merge-field names with readable labels in the editor's field list.
        /// </summary>
        private void richEditControl1_CustomizeMergeFields(object sender, DevExpress.XtraRichEdit.CustomizeMergeFieldsEventArgs e)
        {
            // Each field is handled on its own, so a failure on one name is swallowed and the loop
            // goes on to the next.
            for (int i = 0; i < e.MergeFieldsNames.Length; i++)
            {
                try
                {
                    try
                    {
                        // class_id and student_id are shown as blank labels, which keeps them in
                        // the list with no visible name.
                        if (e.MergeFieldsNames[i].DisplayName.ToString() != "class_id" && e.MergeFieldsNames[i].DisplayName.ToString() != "student_id")
                        {
                            // Names that are not whole numbers throw here; the exception is caught
                            // below and the name is left as it is.
                            int merge_id = Int32.Parse(e.MergeFieldsNames[i].DisplayName.ToString());
                            // Only ids 1 to 169 are mapped; other numbers keep their numeric name.
                            if (merge_id <= 169 && merge_id >= 1)
                            {
                                try
                                {
                                    // The id is 1-based and the label array 0-based, so field "5"
                                    // shows display_name[4].
                                    e.MergeFieldsNames[i].DisplayName = global::Talnero.custome_report_class_mail_merge.display_name[int.Parse(e.MergeFieldsNames[i].DisplayName) - 1];
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            e.MergeFieldsNames[i].DisplayName = "    ";
                        }
                    }
                    catch
                    {
                    }
                }
                catch
                {
                }
            }
        }

        private void printPreviewItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
