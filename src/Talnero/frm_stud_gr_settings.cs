/*
 * Event handlers for a student settings form. They save previous-school details, a transport stop
 * with ID numbers, and classification ticks for the student held in student_id, and they fill text
 * boxes from earlier matching rows when the user leaves certain fields. Each handler builds SQL
 * text from control values and passes it to con.select, con.update, con.insert or con.delete,
 * which take SQL strings. Shared state includes student_id, con, des, toolTip1 and dt_stop.
 * cmb_route must be changed before saving tab 2, because that change fills the stop list that save
 * reads from.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Talnero
{
    public partial class frm_stud_gr_settings : Form
    {
        #region Tab 1 Event
        /// <summary>
        /// Saves the previous-school record with an upsert. It first checks whether the student
        /// already has a row in pro_stud_pre_school, then runs either an UPDATE or an INSERT with
        /// the same fields, so each student keeps at most one such row.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Runs before any pre-school SQL below, so its work happens even if the later
            // statements write nothing.
            insert_attedance();
            // These fragments start with a comma so they can be spliced straight into the column
            // list, the value list or the SET list, and removed by setting them to empty.
            String Col_enter = ",sch_enter_date";
            String Col_leave = ",sch_leave_date";
            // The picker value is written as day/month/year text and wrapped in the database's
            // format call with the same pattern, so both sides use one date layout.
            String Val_enter = ",format('"+dtp_enter.Value.ToString ("dd/MM/yyyy")+"','dd/MM/yyyy')";
            String Val_leave = ",format('" + dtp_leave.Value.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')";

            string Up_enter = ", sch_enter_date =format('"+dtp_enter.Value.ToString ("dd/MM/yyyy")+"','dd/MM/yyyy')";
            string Up_leave = ", sch_leave_date =format('" + dtp_leave.Value.ToString("dd/MM/yyyy") + "','dd/MM/yyyy')";

            // The dates are compared as formatted strings, so only the day counts, not the time.
            // If the enter picker still shows today, it is taken as untouched: the INSERT leaves
            // sch_enter_date out and the UPDATE leaves the stored value as it was.
            if (dtp_enter.Value.ToString("dd/MM/yyyy").CompareTo(System.DateTime.Now.ToString("dd/MM/yyyy")) == 0)
            {
                Col_enter = ""; Val_enter = ""; Up_enter = "";
            }
            if (dtp_leave.Value.ToString("dd/MM/yyyy").CompareTo(System.DateTime.Now.ToString("dd/MM/yyyy")) == 0)
            {
                Col_leave = ""; Val_leave = ""; Up_leave = "";
            }

            // The school name and GR number are also copied onto the student_gr row, whichever
            // branch follows, and the result of this call is not checked.
            con.update("UPDATE student_gr SET pre_school = '" + con.test_string(txt_pre_school.Text) + "', pre_sch_gr = '" + txt_gr_no.Text + "' WHERE(student_gr.student_id =" + student_id + ")");
            // Only the row count is used; any row for this student_id sends the save to the UPDATE
            // branch.
            DataTable dt = con.select("SELECT student_id FROM pro_stud_pre_school WHERE(student_id =" + student_id + ")");
            if (dt.Rows.Count > 0)
            {
                // Up_enter and Up_leave are either empty or start with a comma, so the SET list
                // stays valid in both cases. Free-text fields go through con.test_string;
                // numeric-looking fields such as pin, mobile, gr_no and tc_no go in as typed.
                string query = "UPDATE pro_stud_pre_school SET pre_school_name = '" + con.test_string(txt_pre_school.Text) + "', add_line1 ='" + con.test_string(txt_add_line1.Text) + "',add_line2 = '" + con.test_string(txt_add_line2.Text) + "', city = '" + con.test_string(txt_pre_city.Text) + "',taluko = '" + con.test_string(txt_pre_taluko.Text) + "', dist = '" + con.test_string(txt_pre_dist.Text) + "',pin = '" + txt_pre_pincode.Text + "',mobile = '" + txt_mobile.Text + "', email = '" + con.test_string(txt_pre_email.Text) + "' " + Up_enter + " " + Up_leave + ", sch_enter_std = '" + txt_enter_std.Text + "', sch_leave_std = '" + txt_leave_std.Text + "',gr_no = '" + txt_gr_no.Text + "',tc_no = '" + txt_tc_no.Text + "', leave_reason = '" + con.test_string(txt_pre_leave_reason.Text) + "', remark = '" + con.test_string(txt_remark.Text) + "',dise_code='" + txt_disc_code.Text + "' WHERE(pro_stud_pre_school.student_id=" + student_id + ")";
                // The confirmation appears only when con.update reports true; otherwise nothing is
                // shown.
                if (con.update(query))
                {
                    MessageBox.Show("Record Saved...");
                }
            }
            else
            {
                // The column and value fragments are spliced in pairs, so a blanked date drops
                // both its column name and its value together and keeps the two lists the same
                // length.
                string query = "INSERT INTO pro_stud_pre_school(student_id,dise_code,pre_school_name,add_line1, add_line2, city, taluko, dist, pin, mobile, email " + Col_enter + " " + Col_leave + ", sch_enter_std,sch_leave_std, gr_no, tc_no, leave_reason, remark) VALUES" +
    "(" + student_id + ",'" + txt_disc_code.Text + "','" + con.test_string(txt_pre_school.Text) + "','" + con.test_string(txt_add_line1.Text) + "','" + con.test_string(txt_add_line2.Text) + "','" + con.test_string(txt_pre_city.Text) + "','" + con.test_string(txt_pre_taluko.Text) + "','" + con.test_string(txt_pre_dist.Text) + "','" + txt_pre_pincode.Text + "','" + txt_mobile.Text + "','" + con.test_string(txt_pre_email.Text) + "'" + Val_enter + " " + Val_leave + ",'" + txt_enter_std.Text + "','" + txt_leave_std.Text + "','" + txt_gr_no.Text + "', '" + txt_tc_no.Text + "', '" + con.test_string(txt_pre_leave_reason.Text) + "','" + con.test_string(txt_remark.Text) + "')";
                if (con.insert(query))
                {
                    MessageBox.Show("Record Saved...");
                }
            }
        }
        #endregion eneter

        #region txt key in
        /// <summary>
        /// Switches input to English whenever the DISE code box gains focus.
        /// </summary>
        private void txt_disc_code_Enter(object sender, EventArgs e)
        {
            des.set_english();
        }
        #endregion key in

        #region txt enter
        /// <summary>
        /// Shared enter handler: shows the control's tooltip, then passes the control to
        /// des.language. The type test uses the exact runtime type name, so a control of any other
        /// type gets no tooltip but still reaches des.language.
        /// </summary>
        private void txt_pre_school_Enter(object sender, EventArgs e)
        {

            if (sender.GetType().Name.ToString() == "TextBox")
            {
                toolTip1.Show(toolTip1.GetToolTip((TextBox)sender), (TextBox)sender);
            }
            else if (sender.GetType().Name.ToString() == "CheckBox")
            {
                toolTip1.Show(toolTip1.GetToolTip((CheckBox)sender), (CheckBox)sender);
            }
            des.language(sender);
        }

        #endregion enter

        #region txt key
        /// <summary>
        /// Enter moves focus to the next control in tab order, forward.
        /// </summary>
        private void txt_disc_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true);
            }
        }
        #endregion key

        #region txt leave
        /// <summary>
        /// Shared leave handler. The city lookup runs only when the control being left is
        /// txt_pre_city and it holds text. For any other sender the lookup is skipped, and only the
        /// tooltip is hidden and des.control_leave is called.
        /// </summary>
        private void txt_pre_school_Leave(object sender, EventArgs e)
        {
            if (txt_pre_city.Text != string.Empty)
            {
                if (((TextBox)sender).Name == "txt_pre_city")
                {
                    // There is no ORDER BY, so row 0 is whichever matching row the database
                    // returns first. Taluka, district and pin are copied only when some earlier
                    // pre-school row has the same city; otherwise the boxes keep what the user
                    // typed.
                    DataTable dt = con.select("SELECT taluko, dist, pin FROM pro_stud_pre_school WHERE(city = '" + con.test_string(txt_pre_city.Text) + "')");
                    if (dt.Rows.Count > 0)
                    {
                        txt_pre_taluko.Text = dt.Rows[0][0].ToString();
                        txt_pre_dist.Text = dt.Rows[0][1].ToString();
                        txt_pre_pincode.Text = dt.Rows[0][2].ToString();
                    }
                }
            }

            if (sender.GetType().Name.ToString() == "TextBox")
            {
                toolTip1.Hide((TextBox)sender);
            }
            else if (sender.GetType().Name.ToString() == "CheckBox")
            {
                toolTip1.Hide((CheckBox)sender);
            }
            des.control_leave(sender);
        }
        #endregion leave

        #region dise code event
        /// <summary>
        /// Looks up any stored pre-school row with the same DISE code and copies its school name,
        /// address and contact fields into the form. Dates, standards, GR and TC numbers are not
        /// touched. With no match, or with an empty code that matches nothing, the fields stay as
        /// they are.
        /// </summary>
        private void txt_disc_code_Leave(object sender, EventArgs e)
        {
            DataTable dt = con.select("SELECT dise_code,pre_school_name,add_line1,add_line2,city,taluko, dist, pin, mobile, email FROM pro_stud_pre_school WHERE(dise_code = '" + txt_disc_code.Text + "')");
            if (dt.Rows.Count > 0)
            {
                txt_pre_school.Text = dt.Rows[0]["pre_school_name"].ToString();
                txt_add_line1.Text = dt.Rows[0]["add_line1"].ToString();
                txt_add_line2.Text = dt.Rows[0]["add_line2"].ToString();
                txt_pre_city.Text = dt.Rows[0]["city"].ToString();
                txt_pre_taluko.Text = dt.Rows[0]["taluko"].ToString();
                txt_pre_dist.Text = dt.Rows[0]["dist"].ToString();
                txt_pre_pincode.Text = dt.Rows[0]["pin"].ToString();
                txt_mobile.Text = dt.Rows[0]["mobile"].ToString();
                txt_pre_email.Text = dt.Rows[0]["email"].ToString();
            }
        }
        #endregion dise code

        #region Tab 2 Event
        #region Routechange
        /// <summary>
        /// Rebuilds the stop list from dt_stop, which is held in memory, by filtering on the
        /// selected route id. Index 0 is treated the same as no route and clears the stop list.
        /// </summary>
        private void cmb_route_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_route.SelectedIndex > 0)
            {
                // DataTable.Select takes a filter expression, so the selected value is placed into
                // "tran_route_id=<id>" as a number.
                DataRow[] dr = dt_stop.Select("tran_route_id=" + cmb_route.SelectedValue.ToString());
                // CopyToDataTable throws when given no rows, so an empty match clears the combo
                // instead of calling it.
                if (dr.Length > 0)
                {
                    DataTable dt = dr.CopyToDataTable();
                    cmb_stop.DataSource = dt;
                    cmb_stop.DisplayMember = "stop_name";
                    cmb_stop.ValueMember = "tran_stop_id";
                }
                else
                {
                    cmb_stop.DataSource = null;
                }
            }
            else
            {
                cmb_stop.DataSource = null;
            }
        }
        #endregion Route Change

        #region Save Data 2
        /// <summary>
        /// Saves tab 2. The stop is upserted only when a route past index 0 and a stop are both
        /// selected; the ID-number update on student_gr runs on every click.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            Boolean fb = false;
            if (cmb_route.SelectedIndex > 0)
            {
                if (!(cmb_stop.SelectedIndex < 0))
                {
                    // If a tran_student_stop row exists for the student, its stop is replaced;
                    // otherwise one is inserted, so the student keeps a single stop row.
                    DataTable dt = con.select("SELECT student_id,tran_student_stop_id FROM tran_student_stop WHERE(student_id=" + student_id + ")");
                    if (dt.Rows.Count > 0)
                    {
                        con.update("UPDATE tran_student_stop SET tran_stop_id=" + cmb_stop.SelectedValue.ToString() + " WHERE(tran_student_stop.student_id=" + student_id + ")");
                    }
                    else
                    {
                        con.insert("INSERT INTO tran_student_stop(tran_stop_id,student_id)VALUES(" + cmb_stop.SelectedValue.ToString() + "," + student_id + ")");
                    }
                    fb = true;
                }
            }

            // The UID, Aadhaar, PEN and apaarId fields are written as typed; only the Aadhaar name
            // goes through con.test_string.
            con.update("UPDATE student_gr SET uid_no='" + txt_uid_no.Text + "',adhar_card_no='" + txt_adhar_card_no.Text + "',name_as_adhar='" + con.test_string(txt_name_as_per_Aadhar.Text) + "',dob_as_adhar='" + txt_dob_as_per_Aadhar.Text + "',PEN='" + txt_pen.Text + "',apaarId='" + txt_apaarId.Text + "' WHERE(student_gr.student_id =" + student_id + ")");

            fb = true;
            if (fb)
            {
                MessageBox.Show("Saved Successfully...");
            }
        }
        #endregion save data 2

        #region key down textbox
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true);
            }
        }
        #endregion key down textbox
        #endregion Tab 2 Event

        #region tab 3 event
        /// <summary>
        /// Clicking column 1 toggles the checkbox and keeps student_classification_for_student in
        /// step. Unticking deletes the student/classification pair, and ticking inserts it. Column
        /// 0 holds cla_id.
        /// </summary>
        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // The cell value is read as text and converted, so it must hold "True" or "False";
                // the branch follows the value before the click and then writes the opposite.
                if (Convert.ToBoolean(dataGridView3.CurrentRow.Cells[1].Value.ToString()) == true)
                {
                    try
                    {
                        dataGridView3.CurrentRow.Cells[1].Value = false;
                        // The cell is set before the delete runs, so if con.delete throws, the
                        // grid already shows unticked while the row may remain.
                        con.delete("DELETE FROM student_classification_for_student WHERE(student_classification_for_student.student_id=" + student_id + ") AND (student_classification_for_student.cla_id=" + dataGridView3.Rows[e.RowIndex].Cells[0].Value.ToString() + ")");
                    }
                    catch
                    {
                        // Any failure in the toggle is reported as a missing student selection and
                        // the cursor is reset to default.
                        MessageBox.Show("Please Select Student,To Select Student Click on Student name");
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                else
                {
                    try
                    {
                        dataGridView3.CurrentRow.Cells[1].Value = true;
                        con.insert("INSERT INTO student_classification_for_student (cla_id, student_id)VALUES(" + dataGridView3.Rows[e.RowIndex].Cells[0].Value.ToString() + "," + student_id + ")");
                    }
                    catch
                    {
                        MessageBox.Show("Please Select Student,To Select Student Click on Student name");
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the grids from the current row of dataGridView1, using cell 5 as an int, cell 4
        /// as a bool and cell 6 as text. Any exception, such as no current row or a cell that fails
        /// to parse, is ignored and the grids stay as they were.
        /// </summary>
        private void cmb_account_head_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                fill_grids(int.Parse(dataGridView1.CurrentRow.Cells[5].Value.ToString()), Convert.ToBoolean(dataGridView1.CurrentRow.Cells[4].Value.ToString()), dataGridView1.CurrentRow.Cells[6].Value.ToString());
            }
            catch { }
        }


        #endregion tab 3 event


        #region mobile 2 event
        /// <summary>
        /// Accepts up to 10 characters and replaces the text with Gujarati.Parse(...).ToString().
        /// Longer input only shows a message: e.Cancel is never set, so focus still moves on and
        /// the text is kept. If Parse throws, its message is shown and the box is cleared.
        /// </summary>
        private void txt_mobile2_Validating(object sender, CancelEventArgs e)
        {
            if (txt_mobile2.Text != string.Empty)
            {
                try
                {
                    if (txt_mobile2.Text.Length <= 10)
                    {
                        txt_mobile2.Text = Gujarati.Parse(txt_mobile2.Text).ToString();
                    }
                    else
                    {
                        MessageBox.Show("Mobile Number Is Not Valied");
                    }
                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message.ToString());
                    txt_mobile2.Text = string.Empty;
                }
            }
        }

        #endregion mobile

        #region uid event
        /// <summary>
        /// Same pattern as the second mobile box, with a 20-character limit on the UID field.
        /// </summary>
        private void txt_uid_no_Validating(object sender, CancelEventArgs e)
        {
            if (txt_uid_no.Text != string.Empty)
            {
                try
                {
                    if (txt_uid_no.Text.Length <= 20)
                    {
                        txt_uid_no.Text = Gujarati.Parse(txt_uid_no.Text).ToString();
                    }
                    else
                    {
                        MessageBox.Show("Number Is Not Valied");
                    }
                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message.ToString());
                    txt_uid_no.Text = string.Empty;
                }
            }
        }

        #endregion uid

        #region txt_adhar_card_no event
        /// <summary>
        /// Same pattern again for the Aadhaar number, with a 20-character limit.
        /// </summary>
        private void txt_adhar_card_no_Validating(object sender, CancelEventArgs e)
        {
            if (txt_adhar_card_no.Text != string.Empty)
            {
                try
                {
                    if (txt_adhar_card_no.Text.Length <= 20)
                    {
                        txt_adhar_card_no.Text = Gujarati.Parse(txt_adhar_card_no.Text).ToString();
                    }
                    else
                    {
                        MessageBox.Show("Number Is Not Valied");
                    }
                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message.ToString());
                    txt_adhar_card_no.Text = string.Empty;
                }
            }
        }
        #endregion txt_adhar_card_no event




        /// <summary>
        /// For the parent city, TOP 1 with ORDER BY student_cont_id DESC picks the matching
        /// pro_student_prent row with the highest id, so the most recently stored taluka, district
        /// and pin are copied.
        /// </summary>
        private void txt_f_city_Leave(object sender, EventArgs e)
        {
            if (txt_f_city.Text != string.Empty)
            {

                // No row matching the city leaves the three boxes unchanged.
                DataTable dt = con.select("SELECT TOP 1 taluko, dist, pin FROM pro_student_prent WHERE(city = '" + con.test_string(txt_f_city.Text) + "')ORDER BY student_cont_id DESC");
                if (dt.Rows.Count > 0)
                {
                    txt_f_taluko.Text = dt.Rows[0][0].ToString();
                    txt_dist.Text = dt.Rows[0][1].ToString();
                    txt_pin.Text = dt.Rows[0][2].ToString();
                }
            }

            if (sender.GetType().Name.ToString() == "TextBox")
            {
                toolTip1.Hide((TextBox)sender);
            }
            else if (sender.GetType().Name.ToString() == "CheckBox")
            {
                toolTip1.Hide((CheckBox)sender);
            }
            des.control_leave(sender);
        }

        private void txt_add_line_1_Leave(object sender, EventArgs e)
        {
            if (txt_add_line_1.Text != string.Empty)
            {

                DataTable dt = con.select("SELECT TOP 1 taluko, dist, pin,add_line2 FROM pro_student_prent WHERE(add_line1 = '" + con.test_string(txt_add_line_1.Text) + "')ORDER BY student_cont_id DESC");
                if (dt.Rows.Count > 0)
                {
                    txt_add_line_2.Text = dt.Rows[0][3].ToString();
                    txt_f_taluko.Text = dt.Rows[0][0].ToString();
                    txt_dist.Text = dt.Rows[0][1].ToString();
                    txt_pin.Text = dt.Rows[0][2].ToString();
                }
            }

            if (sender.GetType().Name.ToString() == "TextBox")
            {
                toolTip1.Hide((TextBox)sender);
            }
            else if (sender.GetType().Name.ToString() == "CheckBox")
            {
                toolTip1.Hide((CheckBox)sender);
            }
            des.control_leave(sender);
        }

        /// <summary>
        /// Same validation as txt_uid_no_Validating on the same text box, but with a 12-character
        /// limit. If both handlers are attached, the 12-character check is the stricter of the two.
        /// </summary>
        private void textBox1_Validating_1(object sender, CancelEventArgs e)
        {
            if (txt_uid_no.Text != string.Empty)
            {
                try
                {
                    if (txt_uid_no.Text.Length <= 12)
                    {
                        txt_uid_no.Text = Gujarati.Parse(txt_uid_no.Text).ToString();
                    }
                    else
                    {
                        MessageBox.Show("Number Is Not Valied");
                    }
                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message.ToString());
                    txt_uid_no.Text = string.Empty;
                }
            }
        }
    }
}
