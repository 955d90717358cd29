/*
 * Event handlers for a marksheet template form. They read templates, formulas and student data
 * through `connection` and store one formula row per template and output column in
 * cust_marksheet_formula. They also open other dialogs for designing, previewing, structuring and
 * importing marksheets. The handlers share form state such as templete_id, dt_grid, std_id,
 * ac_year and cls_as_paramiter. Two option strings, rank_plus_ref_column and grad_plus_ref_value,
 * are filled by their option buttons and then used and cleared by the matching apply buttons. One
 * handler copies the visible cells of grd_column_info into a new Excel workbook through Office
 * interop.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using DevExpress.XtraReports.UserDesigner;
using System.Data;
using System.Drawing;

namespace Talnero
{
    public partial class frm_cust_c_mrksheet_new_templet : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null comes back as null instead of throwing.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the marksheet data for the project in the current row of dtv_report_list and
        /// opens it in the tool named by rpt_tool: 0 opens the marksheet designer form, 1 opens the
        /// DevExpress report designer on a saved layout file, and 2 opens the Excel design form.
        /// Any other value opens nothing. The handler needs a current row and at least one matching
        /// cust_marksheet_mstr row, or the Rows[0] reads throw.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            connection conn = new connection();
            System.Data.DataTable dt;
            dt = conn.select("SELECT project_name, templete_id, rpt_path, is_individual, rpt_tool FROM cust_marksheet_mstr WHERE(project_id =" + dtv_report_list.CurrentRow.Cells[0].Value.ToString() + ")");
         
            // Convert.ToBoolean on the text accepts "True" or "False" in any case; any other text
            // throws before anything is shown.
            bool is_indi = Convert.ToBoolean(dt.Rows[0]["is_individual"].ToString());
            int rpt_tool = int.Parse(dt.Rows[0]["rpt_tool"].ToString());

            custome_marksheet cm = new custome_marksheet();

            cust_marksheet_fill_student_info cmfsi = new cust_marksheet_fill_student_info();
            System.Data.DataTable student_info = new System.Data.DataTable();
            // In individual mode only the first dt_grid row's first cell is sent; otherwise every
            // row's first cell is joined into one comma list.
            if (is_indi)
            {
                student_info = cmfsi.fill_student_info(templete_id, dt_grid.Rows[0][0].ToString());
            }
            else
            {
                string std_list = string.Empty;
                for (int i = 0; i < dt_grid.Rows.Count; i++)
                {
                    std_list += dt_grid.Rows[i][0].ToString() + ",";
                }
                // Drops the trailing comma, so rows 5, 8 and 9 give "5,8,9". If dt_grid has no
                // rows, the string is empty and Substring(0, -1) throws.
                std_list = std_list.Substring(0, std_list.Length - 1);
                
                student_info = cmfsi.fill_student_info(templete_id, std_list);
            }

            System.Data.DataTable technical = cmfsi.fill_marksheet_fields(student_info, templete_id);

            System.Data.DataTable dts = cm.fill_datatable(student_info, cls_as_paramiter, templete_id, true);
            try
            {
                // Sorts by class_id and then by the column named 137, and ToTable(true) keeps only
                // distinct rows. If either column is missing, setting Sort throws, and the empty
                // catch leaves dts unsorted and with its duplicates.
                dts.DefaultView.Sort = "class_id,137 ASC";
                dts = dts.DefaultView.ToTable(true);
            }
            catch
            {
            }

            // With no rows, no tool is opened and no message is shown.
            if (dts.Rows.Count > 0)
            {
                if (rpt_tool == 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frm_cust_c_mrksheet_designar f_cmd = new frm_cust_c_mrksheet_designar();
                    f_cmd.dts = dts;
                    f_cmd.marksheet_id = int.Parse(dtv_report_list.CurrentRow.Cells[0].Value.ToString());
                    f_cmd.ShowDialog();

                    this.Cursor = Cursors.Default;
                }
                else if (rpt_tool == 1)
                {
                    this.Cursor = Cursors.WaitCursor;

                    string strfilterExpression = string.Empty;

                    // Renames numbered columns to display names, so a column named "3" takes
                    // display_name[2]. A column whose name is not a number, or whose number falls
                    // outside the array, throws inside the try and keeps its name.
                    for (int i = 0; i < dts.Columns.Count; i++)
                    {
                        try
                        {
                            dts.Columns[i].ColumnName = custome_report_class_mail_merge.display_name[int.Parse(dts.Columns[i].ColumnName) - 1];
                        }
                        catch
                        {
                        }
                    }

                    // The layout file is looked up under start_up_path\report_image using the
                    // rpt_path stored for the project, and the full path is kept in
                    // globel_variable.
                    globel_variable.file_path_for_advance_reporting = globel_variable.start_up_path + "\\report_image\\" + dt.Rows[0]["rpt_path"].ToString();
                    try
                    {
                        if (File.Exists(globel_variable.file_path_for_advance_reporting))
                        {

                            XRDesignForm r = new XRDesignForm();
                            // The DesignPanelLoaded handler is attached before OpenReport, so it
                            // is already subscribed when the report's design panel loads.
                            mdiController = r.DesignMdiController;
                            mdiController.DesignPanelLoaded += new DesignerLoadedEventHandler(mdiController_DesignPanelLoaded);


                            XtraReport1 rpt = new XtraReport1();
                            // The saved layout is loaded first and the data source is set
                            // afterwards, so the loaded layout is bound to dts.
                            rpt.LoadLayout(globel_variable.file_path_for_advance_reporting);
                            rpt.DataSource = dts;


                            mdiController.OpenReport(rpt);
                            // Hides the report explorer panel in the designer window before it is
                            // shown.
                            r.SetWindowVisibility(DesignDockPanelType.ReportExplorer, false);

                            r.ShowDialog();
                            // After the designer dialog closes, the report still open in the
                            // active panel is closed. This step is skipped when no panel is
                            // active.
                            if (mdiController.ActiveDesignPanel != null)
                            {
                                mdiController.ActiveDesignPanel.CloseReport();
                            }


                        }
                        else
                        {
                            MessageBox.Show("Marksheet File Does Not Exist....");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                        this.Cursor = Cursors.Default;
                    }


                    // Resets the cursor on every path, including after the missing-file message
                    // and after an exception.
                    this.Cursor = Cursors.Default;

                }
                else if (rpt_tool == 2)
                {
                    // This branch does not set the wait cursor, unlike the other two tools.
                    frm_cust_c_mrksheet_excel_design f_ced = new frm_cust_c_mrksheet_excel_design();
                    f_ced.dt = dts;
                    f_ced.project_id = int.Parse(dtv_report_list.CurrentRow.Cells[0].Value.ToString());
                    f_ced.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reloads the marksheet grid and moves to the first tab. tab_index is kept in step with
        /// the tab control's selection.
        /// </summary>
        private void button28_Click_1(object sender, EventArgs e)
        {
            fill_marksheet_grid();
            tab_index = 0;
            tabControl1.SelectedIndex = tab_index;
        }

        private void rdo_list_CheckedChanged(object sender, EventArgs e)
        {
            // The Excel report option can only be chosen while the list option is checked.
            if (rdo_list.Checked)
            {
                rdo_rpt_excel.Enabled = true;
            }
            else
            {
                rdo_rpt_excel.Enabled = false;
            }
        }

        private void button29_Click_1(object sender, EventArgs e)
        {
            // Jumps straight to tab 7 and records it in tab_index.
            tab_index = 7;
            tabControl1.SelectedIndex = tab_index;
        }

        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void listView4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button32_Click_1(object sender, EventArgs e)
        {
        }

        private void cmb_copy_std_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmb_std_new_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txt_new_marksheet_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter sends a Tab keystroke, which moves focus to the next control.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only while is_fill_indicator_column_no is set does this refill cmb_column_no. It
            // lists the distinct indicator numbers for the selected subject, std_id and ac_year,
            // in ascending order. When the flag is false, the list is left as it is.
            if (is_fill_indicator_column_no)
            {
                System.Data.DataTable dt = con.select("SELECT DISTINCT result_cust_indicator.indicator_no FROM (result_cust_indicator INNER JOIN result_indicator ON result_cust_indicator.indicator_id = result_indicator.ID) WHERE(result_cust_indicator.sub_id =" + cmb_subject.SelectedValue.ToString() + ") AND (result_cust_indicator.std_id =" + std_id + ") AND (result_cust_indicator.ac_year = '" + ac_year + "') ORDER BY result_cust_indicator.indicator_no");
                // The data source is assigned first, and the display and value members then both
                // point at indicator_no.
                cmb_column_no.DataSource = dt;
                cmb_column_no.DisplayMember = "indicator_no";
                cmb_column_no.ValueMember = "indicator_no";
            }
        }

        /// <summary>
        /// Applies an indicator to the output column chosen in cmb_column_name, and needs both a
        /// subject and a column number to be selected. It first converts that grid column to text
        /// and fills it with indicator values. It then records the column as text for the template
        /// and saves formula code 8, with the subject id in formula_test and the column number in
        /// input_column. Finally it refreshes the grid through edit_grid.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            if (cmb_subject.SelectedIndex >= 0)
            {
                if (cmb_column_no.SelectedIndex >= 0)
                {
                    connection con = new connection();
                    custome_marksheet cm = new custome_marksheet();
                    this.Cursor = Cursors.WaitCursor;
                    // fill_indicator runs only when the conversion returns true. The database
                    // writes below run in either case.
                    if (cm.convert_datatype_to_string(grd_excell, dt_grid, cmb_column_name.SelectedValue.ToString(), true))
                    {
                        cm.fill_indicator(dt_grid, cmb_column_name.SelectedValue.ToString(), cmb_column_no.Text, std_id.ToString(), ac_year, cmb_subject.SelectedValue.ToString());
                    }
                    this.Cursor = Cursors.Default;

                    System.Data.DataTable dt = con.select("SELECT col_name,templete_id  FROM cust_marksheet_string_datatype WHERE(col_name = '" + cmb_column_name.SelectedValue.ToString() + "') AND (templete_id =" + templete_id + ")");
                    // The text-column row is inserted only when it is missing, so each template
                    // and column pair appears once.
                    if (dt.Rows.Count <= 0)
                    {
                        con.insert("INSERT INTO cust_marksheet_string_datatype(col_name,templete_id)VALUES('" + cmb_column_name.SelectedValue.ToString() + "'," + templete_id + ")");
                    }


                    System.Data.DataTable f_dt = con.select("SELECT * FROM cust_marksheet_formula WHERE(templete_id=" + templete_id + ")AND(output_column='" + cmb_column_name.SelectedValue.ToString() + "')");
                    // Each template and output column keeps at most one formula row: an existing
                    // row is overwritten, otherwise a new one is inserted.
                    if (f_dt.Rows.Count > 0)
                    {
                        con.update("UPDATE cust_marksheet_formula SET formula_test='" + cmb_subject.SelectedValue.ToString() + "',input_column='" + cmb_column_no.Text + "',formula=8 WHERE (cust_marksheet_formula.templete_id=" + templete_id + ") AND (cust_marksheet_formula.output_column = '" + cmb_column_name.SelectedValue.ToString() + "')");
                    }
                    else
                    {
                        con.insert("INSERT INTO cust_marksheet_formula(templete_id,formula,output_column,formula_test,input_column)VALUES(" + templete_id + ",8,'" + cmb_column_name.SelectedValue.ToString() + "','" + cmb_subject.SelectedValue.ToString() + "','" + cmb_column_no.Text + "')");
                    }


                    edit_grid();
                }
                else
                {
                    MessageBox.Show("Please Select Column no.");
                    cmb_column_no.Focus();
                }
            }
            else
            {
                MessageBox.Show("Please Select Subject");
                cmb_subject.Focus();
            }

        }

        private void cmb_column_no_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        private void button34_Click(object sender, EventArgs e)
        {
            indicator_allocation f_pt = new indicator_allocation();
            f_pt.ShowDialog();
        }

        private void button25_Click_1(object sender, EventArgs e)
        {
            // The formula dialog opens on the formula type matching the current tabControl2 page.
            // edit_grid runs after it closes so saved changes show in the grid. Buttons 35 and 38
            // do the same.
            frm_cust_c_mrksheet_formula_manage f_cmf = new frm_cust_c_mrksheet_formula_manage();
            f_cmf.formula_index = tabControl2.SelectedIndex;
            f_cmf.templete_id = templete_id;
            f_cmf.ShowDialog();
            edit_grid();
        }

        private void button26_Click_1(object sender, EventArgs e)
        {
            // Works on the first selected listView1 item, whose first subitem is the template id
            // and second is its name. The design form opens only if the template has at least one
            // row in cust_marksheet_testdetail.
            ListView.SelectedListViewItemCollection itemCollection = listView1.SelectedItems;
            if (itemCollection.Count > 0)
            {
                System.Data.DataTable dt = con.select("SELECT templete_id FROM cust_marksheet_testdetail WHERE(templete_id =" + int.Parse(itemCollection[0].SubItems[0].Text) + ")");
                if (dt.Rows.Count > 0)
                {
                    frm_cust_c_rpt_design_and_add f_crda = new frm_cust_c_rpt_design_and_add();
                    f_crda.templete_id = int.Parse(itemCollection[0].SubItems[0].Text);
                    f_crda.tmpl_name = itemCollection[0].SubItems[1].Text;
                    f_crda.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Please Set Test ID...");
                }
            }
            else
            {
                MessageBox.Show("Please Select Result....");
            }
        }

        private void button27_Click_1(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection itemCollection = listView1.SelectedItems;
            if (itemCollection.Count > 0)
            {
                // print_preview takes no arguments here; the template id and report name are
                // placed in globel_variable before the dialog is shown.
                print_preview pp = new print_preview();
                globel_variable.templete_id = int.Parse(itemCollection[0].SubItems[0].Text);
                globel_variable.rpt_name = "cust_c_rpt_templete";
                pp.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please Select Result....");
            }
        }

        private void button32_Click_2(object sender, EventArgs e)
        {
            print_preview pp = new print_preview();
            // Same preview as above, but for the form's current templete_id rather than the list
            // selection.
            globel_variable.templete_id = templete_id;
            globel_variable.rpt_name = "cust_c_rpt_templete";
            pp.ShowDialog();
        }



        /// <summary>
        /// Calls Marshal.ReleaseComObject on the COM wrapper. Setting obj to null clears only this
        /// method's own parameter, not the caller's variable. GC.Collect in finally runs whether or
        /// not the release succeeded, and a failure is reported in a message box.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }
        private void button34_Click_1(object sender, EventArgs e)
        {
            // Copies grd_column_info into a new workbook. The grid cell at row i and column j goes
            // to sheet cell (i+1, j+1), because Excel indexes from 1. Hidden grid columns leave
            // their sheet column empty, so sheet positions still match the grid. Only cell values
            // are written, not column headers.
            if (grd_column_info.Rows.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                Microsoft.Office.Interop.Excel.Application oXL;
                Microsoft.Office.Interop.Excel.Workbook oWB;
                Microsoft.Office.Interop.Excel.Worksheet oSheet;

                object misValue = System.Reflection.Missing.Value;
                oXL = new Microsoft.Office.Interop.Excel.Application();
                oWB = oXL.Workbooks.Add(misValue);
                oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Worksheets[1];

                for (int i = 0; i <= grd_column_info.RowCount - 1; i++)
                {
                    for (int j = 0; j <= grd_column_info.ColumnCount - 1; j++)
                    {
                        if (grd_column_info.Columns[j].Visible)
                        {
                            DataGridViewCell cell = grd_column_info[j, i];
                            oSheet.Cells[i + 1, j + 1] = cell.Value;
                        }

                    }
                }
                // Autofits columns A through HO, sizing them by the cells of row 3.
                Microsoft.Office.Interop.Excel.Range oRange = oSheet.get_Range("A3", "HO3");
                oRange.EntireColumn.AutoFit();
                // Excel is shown to the user and left open; the references below are then released
                // in the order sheet, workbook, application.
                oXL.Visible = true;

                releaseObject(oSheet);
                releaseObject(oWB);
                releaseObject(oXL);
                this.Cursor = Cursors.Default;
            }
        }

        private void button36_Click(object sender, EventArgs e)
        {
            // Applies a rank-plus calculation. It checks that a class scope and an input column
            // are chosen and that the input differs from the output column. If no extra condition
            // has been entered yet, it opens the condition dialog instead of calculating, and the
            // user must click again. On success it saves formula code 9 and removes the output
            // column's text-column record.
            if (cmb_class_rank_plus.SelectedIndex >= 0)
            {
                if (cmb_rank_plus_column_name.SelectedIndex >= 0)
                {
                    // Shows a message box when the output column and the input column are the
                    // same.
                    if ((cmb_column_name.SelectedValue.ToString() != cmb_rank_plus_column_name.Text))
                    {
                        if (rank_plus_ref_column != string.Empty)
                        {
                            try
                            {
                                connection conn = new connection();
                                custome_marksheet cm = new custome_marksheet();
                                // The class scope is passed as the combo's index, and the same
                                // index is stored in from_class_or_all below.
                                cm.find_rank_plus(dt_grid, cmb_class_rank_plus.SelectedIndex, cmb_rank_plus_column_name.Text, cmb_column_name.SelectedValue.ToString(), cls_as_paramiter, rank_plus_ref_column);

                                System.Data.DataTable f_dt = conn.select("SELECT * FROM cust_marksheet_formula WHERE(templete_id=" + templete_id + ")AND(output_column='" + cmb_column_name.SelectedValue.ToString() + "')");
                                if (f_dt.Rows.Count > 0)
                                {
                                    // The text-column record is deleted only when the update
                                    // reports success. The insert branch follows the same rule.
                                    if (conn.update("UPDATE cust_marksheet_formula SET input_column = '" + cmb_rank_plus_column_name.Text + "',from_class_or_all =" + cmb_class_rank_plus.SelectedIndex + ",formula=9,formula_test='" + sql_text(rank_plus_ref_column) + "' WHERE (cust_marksheet_formula.templete_id=" + templete_id + ") AND (cust_marksheet_formula.output_column = '" + cmb_column_name.SelectedValue.ToString() + "')"))
                                    {
                                        conn.delete("DELETE FROM cust_marksheet_string_datatype WHERE(cust_marksheet_string_datatype.col_name = '" + cmb_column_name.SelectedValue.ToString() + "') AND (cust_marksheet_string_datatype.templete_id =" + templete_id + ")");
                                    }
                                }
                                else
                                {
                                    if (conn.insert("INSERT INTO cust_marksheet_formula(templete_id,formula,input_column,output_column,from_class_or_all,formula_test)VALUES(" + templete_id + ",9,'" + cmb_rank_plus_column_name.Text + "','" + cmb_column_name.SelectedValue.ToString() + "'," + cmb_class_rank_plus.SelectedIndex + ",'" + sql_text(rank_plus_ref_column) + "')"))
                                    {
                                        conn.delete("DELETE FROM cust_marksheet_string_datatype WHERE(cust_marksheet_string_datatype.col_name = '" + cmb_column_name.SelectedValue.ToString() + "') AND (cust_marksheet_string_datatype.templete_id =" + templete_id + ")");
                                    }
                                }
                                edit_grid();
                                // The condition is cleared only after a successful apply, so the
                                // next apply asks for it again. If an exception occurs, the
                                // condition is kept.
                                rank_plus_ref_column = string.Empty;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString());
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please Set Extra Option....");
                            button37_Click(sender, e);
                        }
                    }
                    else
                    {
                        msg_box m_b = new msg_box();
                        m_b.msg = "પરિણામ માટેની કોલમ અને ક્યા કોલમને આધારે ગણતરી કરવી છે બન્ને એક સરખી છે.";
                        m_b.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Class");
                }
            }
            else
            {
                MessageBox.Show("Please Select Class...");
            }
        }

        private void button37_Click(object sender, EventArgs e)
        {
            // Opens the condition editor at the screen position of btn_rank_plus_comp. It is
            // prefilled with the stored formula 9 condition for the current output column when one
            // exists.
            System.Data.DataTable dt = con.select("SELECT formula, formula_test, templete_id, output_column FROM cust_marksheet_formula WHERE(templete_id =" + templete_id + ") AND (formula = 9) AND (output_column = '" + cmb_column_name.SelectedValue.ToString() + "')");
            frm_cust_marksheet_edit f_cme = new frm_cust_marksheet_edit();
            f_cme.Location = btn_rank_plus_comp.PointToScreen(Point.Empty);
            f_cme.StartPosition = FormStartPosition.Manual;
            f_cme.heading = "નીચેના કોલમની શરત સંતોષાય તેવા વિદ્યાર્થીઑનો રેંન્કમાં સમાવેશ થશે For Example C1=1";
            if (dt.Rows.Count > 0)
            {
                f_cme.previous_value = dt.Rows[0]["formula_test"].ToString();                
            }
            f_cme.ShowDialog();
            string s = f_cme.new_value;

            // An empty result from the dialog leaves any condition entered earlier unchanged.
            if (s != string.Empty)
            {
                rank_plus_ref_column = s;
            }
        }

        private void label64_Click(object sender, EventArgs e)
        {

        }

        private void button42_Click(object sender, EventArgs e)
        {

        }

        private void pnl_rank_campari_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void button35_Click(object sender, EventArgs e)
        {
            frm_cust_c_mrksheet_formula_manage f_cmf = new frm_cust_c_mrksheet_formula_manage();
            f_cmf.formula_index = tabControl2.SelectedIndex;
            f_cmf.templete_id = templete_id;
            f_cmf.ShowDialog();
            edit_grid();
        }

        private void button41_Click(object sender, EventArgs e)
        {
            // Opens the grading option editor at button41's screen position.
            System.Data.DataTable dt = con.select("SELECT formula, formula_test, templete_id, output_column FROM cust_marksheet_formula WHERE(templete_id =" + templete_id + ") AND (formula = 10) AND (output_column = '" + cmb_column_name.SelectedValue.ToString() + "')");
            frm_cust_marksheet_edit f_cme = new frm_cust_marksheet_edit();
            f_cme.Location = button41.PointToScreen(Point.Empty);
            f_cme.StartPosition = FormStartPosition.Manual;
            f_cme.heading = "ગણતરી માટેના કોલમના માર્કસને રૂપાંતરિત કરી ગ્રેડિંગ સિસ્ટમ લાગુ પડવી.";
            if (dt.Rows.Count > 0)
            {
                // The stored formula_test has the form "system id/value", and only the part after
                // the first slash is shown. For example, "3/C2>35" shows "C2>35". A stored value
                // with no slash throws on str_sp[1], and a value containing extra slashes shows
                // only its second segment.
                string[] str_sp = dt.Rows[0]["formula_test"].ToString().Split('/');
                f_cme.previous_value = str_sp[1].ToString();                
            }
            f_cme.ShowDialog();
            string s = f_cme.new_value;

            // An empty result leaves any value entered earlier unchanged.
            if (s != string.Empty)
            {
                grad_plus_ref_value = s;
            }
        }

        private void button40_Click(object sender, EventArgs e)
        {
            // Applies a grading-plus calculation. It checks that a grading system and an input
            // column are chosen, that the input differs from the output column, and that an extra
            // value is set. If the value is missing, it opens the value dialog instead. Unlike
            // rank-plus, this keeps the output column recorded as text.
            if (cmb_grading_system_plus.SelectedIndex >= 0)
            {
                if (cmb_gred_column_name_plus.SelectedIndex >= 0)
                {
                    if ((cmb_column_name.SelectedValue.ToString() != cmb_gred_column_name_plus.Text))
                    {
                        if (grad_plus_ref_value != string.Empty)
                        {
                            try
                            {
                                connection conn = new connection();
                                custome_marksheet cm = new custome_marksheet();
                                this.Cursor = Cursors.WaitCursor;
                                // The false argument is passed where the indicator handler passes
                                // true. fill_grading_plus runs only when the conversion returns
                                // true.
                                if (cm.convert_datatype_to_string(grd_excell, dt_grid, cmb_column_name.SelectedValue.ToString(), false))
                                {
                                    cm.fill_grading_plus(dt_grid, cmb_gred_column_name_plus.Text, cmb_column_name.SelectedValue.ToString(), int.Parse(cmb_grading_system_plus.SelectedValue.ToString()), grad_plus_ref_value);
                                }
                                this.Cursor = Cursors.Default;
                                System.Data.DataTable dt = conn.select("SELECT col_name,templete_id  FROM cust_marksheet_string_datatype WHERE(col_name = '" + cmb_column_name.SelectedValue.ToString() + "') AND (templete_id =" + templete_id + ")");
                                if (!(dt.Rows.Count > 0))
                                {
                                    conn.insert("INSERT INTO cust_marksheet_string_datatype(col_name,templete_id)VALUES('" + cmb_column_name.SelectedValue.ToString() + "'," + templete_id + ")");
                                }


                                System.Data.DataTable f_dt = conn.select("SELECT * FROM cust_marksheet_formula WHERE(templete_id=" + templete_id + ")AND(output_column='" + cmb_column_name.SelectedValue.ToString() + "')");
                                if (f_dt.Rows.Count > 0)
                                {
                                    // Writes formula_test as "system id/value", the same format
                                    // the option editor splits on '/'.
                                    conn.update("UPDATE cust_marksheet_formula SET input_column='" + cmb_gred_column_name_plus.Text + "',formula_test='" + cmb_grading_system_plus.SelectedValue.ToString() + "/" + sql_text(grad_plus_ref_value) + "',formula=10 WHERE (cust_marksheet_formula.templete_id=" + templete_id + ")AND(cust_marksheet_formula.output_column = '" + cmb_column_name.SelectedValue.ToString() + "')");
                                }
                                else
                                {
                                    conn.insert("INSERT INTO cust_marksheet_formula(templete_id,formula,input_column,output_column,formula_test)VALUES(" + templete_id + ",10,'" + cmb_gred_column_name_plus.Text + "','" + cmb_column_name.SelectedValue.ToString() + "','" + cmb_grading_system_plus.SelectedValue.ToString() + "/" + sql_text(grad_plus_ref_value) + "')");
                                }

                                edit_grid();
                                // The value is cleared only after a successful apply; an exception
                                // keeps it for the next try.
                                grad_plus_ref_value = string.Empty;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message.ToString());
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please Enter Extra Information....");
                            button41_Click(sender, e);
                        }
                    }
                    else
                    {
                        msg_box m_b = new msg_box();
                        m_b.msg = "પરિણામ માટેની કોલમ અને ક્યા કોલમને આધારે ગણતરી કરવી છે બન્ને એક સરખી છે.";
                        m_b.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Column Name...");
                }
            }
            else
            {
                MessageBox.Show("Please Select Grading System...");
            }
        }

        private void button39_Click(object sender, EventArgs e)
        {
            connection conn = new connection();
            // After the grade settings dialog closes, the grading system combo and dt_grad are
            // reloaded from the database so that systems added there can be chosen.
            frm_cust_c_mrksheet_grade_settings f_cmgs = new frm_cust_c_mrksheet_grade_settings();
            f_cmgs.ShowDialog();
            fill_combo fc = new fill_combo();
            fc.fill_grad_system(cmb_grading_system_plus);
            dt_grad = conn.select("SELECT * FROM grad_range");

        }

        private void button38_Click(object sender, EventArgs e)
        {
            frm_cust_c_mrksheet_formula_manage f_cmf = new frm_cust_c_mrksheet_formula_manage();
            f_cmf.formula_index = tabControl2.SelectedIndex;
            f_cmf.templete_id = templete_id;
            f_cmf.ShowDialog();
            edit_grid();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // chk_copy_class is visible exactly while checkBox1 is checked.
            if (checkBox1.Checked)
            {
                chk_copy_class.Visible = true;
            }
            else
            {
                chk_copy_class.Visible = false;
            }
        }

        private void btn_show_struct_Click(object sender, EventArgs e)
        {
            // Opens the structure form for the first selected listView1 template, or shows a
            // message when nothing is selected.
            ListView.SelectedListViewItemCollection itemCollection = listView1.SelectedItems;
            if (itemCollection.Count > 0)
            {
                frm_cust_c_marksheet_structure f_ct = new frm_cust_c_marksheet_structure();
                f_ct.templete_id = int.Parse(itemCollection[0].SubItems[0].Text);
                f_ct.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please Select Result....");
            }
        }

        private void button37_Click_1(object sender, EventArgs e)
        {
            frm_cust_c_marksheet_Import_Export f_cmie = new frm_cust_c_marksheet_Import_Export();
            f_cmie.ShowDialog();
        }

        /// <summary>
        /// Lists the templates of the academic year typed in cmb_ac_year in listView3, newest id
        /// first. An admin with the first standard entry selected sees every standard. A non-admin
        /// at that entry, and anyone at another entry, sees only the selected standard.
        /// </summary>
        private void button42_Click_1(object sender, EventArgs e)
        {
            connection conn = new connection();
            System.Data.DataTable dt = new System.Data.DataTable();

            if (cmb_std.SelectedIndex == 0)
            {
                if (globel_variable.is_admin)
                {
                    // Each row's second column joins the template name, " - Std. ", the standard
                    // number and the faculty code into one display text.
                    dt = conn.select("SELECT cust_marksheet_templete.templet_id, cust_marksheet_templete.templet_name & ' - Std. ' & Cstr(standard.std) & ' ' & faculty.faculty_code AS Expr2,cust_marksheet_templete.ac_year, cust_marksheet_templete.std_id FROM ((cust_marksheet_templete INNER JOIN standard ON cust_marksheet_templete.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id)WHERE(cust_marksheet_templete.ac_year = '" + sql_text(cmb_ac_year.Text) + "')ORDER BY cust_marksheet_templete.templet_id DESC");
                }
                else
                {
                    dt = conn.select("SELECT cust_marksheet_templete.templet_id, cust_marksheet_templete.templet_name & ' - Std. ' & Cstr(standard.std) & ' ' & faculty.faculty_code AS Expr2,cust_marksheet_templete.ac_year, cust_marksheet_templete.std_id FROM ((cust_marksheet_templete INNER JOIN standard ON cust_marksheet_templete.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id)WHERE(cust_marksheet_templete.ac_year = '" + sql_text(cmb_ac_year.Text) + "') AND (cust_marksheet_templete.std_id =" + cmb_std.SelectedValue.ToString() + ")ORDER BY cust_marksheet_templete.templet_id DESC");
                }
            }
            else
            {
                dt = conn.select("SELECT cust_marksheet_templete.templet_id, cust_marksheet_templete.templet_name & ' - Std. ' & Cstr(standard.std) & ' ' & faculty.faculty_code AS Expr2,cust_marksheet_templete.ac_year, cust_marksheet_templete.std_id FROM ((cust_marksheet_templete INNER JOIN standard ON cust_marksheet_templete.std_id = standard.std_id) INNER JOIN faculty ON standard.faculty_id = faculty.faculty_id)WHERE(cust_marksheet_templete.ac_year = '" + sql_text(cmb_ac_year.Text) + "') AND (cust_marksheet_templete.std_id =" + cmb_std.SelectedValue.ToString() +")ORDER BY cust_marksheet_templete.templet_id DESC");
            }

            if (dt.Rows.Count > 0)
            {
                listView3.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each list item holds the template id, the display name and the academic
                    // year, in that order.
                    string[] s = { dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString() };
                    ListViewItem lv = new ListViewItem(s);
                    listView3.Items.Add(lv);
                }
            }
            else
            {
                listView3.Items.Clear();
            }
        }

        private void cmb_copy_std_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // cmb_group is shown only for standard ids 63 and 67. A null or non-numeric
                // selected value throws, and the empty catch leaves the visibility unchanged.
                int std = int.Parse(cmb_copy_std.SelectedValue.ToString());

                if (std==63 || std==67)
                {
                    cmb_group.Visible = true;
                }
                else
                {
                    cmb_group.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void editResultNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_custome_rpt_edit f_cmre = new frm_custome_rpt_edit();
            f_cmre.rpt_id = templete_id.ToString();
            f_cmre.is_result_name = true;
            f_cmre.ShowDialog();
            // The marksheet grid is reloaded only when the edit dialog reports that it saved.
            if (f_cmre.is_saved)
            {
                fill_marksheet_grid();
            }
        }

        private void button43_Click(object sender, EventArgs e)
        {
            // Acts only once lbl_copy_marksheet no longer shows the "Selected Result" placeholder.
            // The template id comes from the first selected listView3 item. With nothing selected,
            // itemCollection[0] throws, and the catch shows the error message. Buttons 44 and 45
            // follow the same pattern.
            if (lbl_copy_marksheet.Text.Trim() != "Selected Result")
            {
                try
                {
                    ListView.SelectedListViewItemCollection itemCollection = listView3.SelectedItems;

                    int c_templet_id = int.Parse(itemCollection[0].SubItems[0].Text);

                    frm_cust_all_test f_cat = new frm_cust_all_test();
                    f_cat.templete_ids = c_templet_id;
                    f_cat.ShowDialog();
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        private void button44_Click(object sender, EventArgs e)
        {
            if (lbl_copy_marksheet.Text.Trim() != "Selected Result")
            {
                try
                {
                    ListView.SelectedListViewItemCollection itemCollection = listView3.SelectedItems;

                    int c_templet_id = int.Parse(itemCollection[0].SubItems[0].Text);

                    // Opens the structure form for the selected template in listView3.
                    frm_cust_c_marksheet_structure f_crda = new frm_cust_c_marksheet_structure();
                    f_crda.templete_id = c_templet_id;
                    f_crda.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        private void button45_Click(object sender, EventArgs e)
        {
            if (lbl_copy_marksheet.Text.Trim()!="Selected Result")
            {
                try
                {
                    ListView.SelectedListViewItemCollection itemCollection = listView3.SelectedItems;

                    int c_templet_id = int.Parse(itemCollection[0].SubItems[0].Text);

                    frm_cust_c_rpt_design_and_add f_crda = new frm_cust_c_rpt_design_and_add();
                    f_crda.templete_id = c_templet_id;
                    // The template name passed to the form comes from the label text, not from the
                    // list item.
                    f_crda.tmpl_name = lbl_copy_marksheet.Text;
                    f_crda.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }
    }
}
