using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace Talnero
{
    public partial class frm_report_search : Form
    {
        #region
        private DataTable get_present(int cast_id, string sex)
        {
            string d = string.Empty;
            string e = string.Empty;
            DataTable dt = new DataTable();

            foreach (DataRowView i in chek_present_std.CheckedItems)
            {
                d += "OR j.std_id=" + i[chek_present_std.ValueMember].ToString() + " ";
            }

            if (d.Length <= 0)
            {
                msg.msg = "ધોરણ પસંદ કરો";
                msg.ShowDialog();
            }
            else
            {
                d = "(" + d.Substring(2, d.Length - 2) + ")";


                foreach (DataRowView i in chek_present_class.CheckedItems)
                {
                    e += "OR j.class_id=" + i[chek_present_class.ValueMember].ToString() + " ";
                }

                if (e.Length <= 0)
                {
                    msg.msg = "વર્ગ પસંદ કરો";
                    msg.ShowDialog();
                }
                else
                {
                    e = "(" + e.Substring(2, e.Length - 2) + ")";

                    if ((cast_id != 0) && (sex != "Null"))
                    {
                        dt = con.select("SELECT student_gr.sex, student_gr.cast_id, COUNT(j.student_id) AS Expr1 FROM ((SELECT DISTINCT student_id, std_id, class_id, [month], [year],[" + dateTimePicker2.Value.Day.ToString() + "] FROM attendance_std) j INNER JOIN student_gr ON j.student_id = student_gr.student_id)WHERE " + d + " AND " + e + " AND (j.[month] =" + dateTimePicker2.Value.Month.ToString() + ") AND (j.[year] =" + dateTimePicker2.Value.Year.ToString() + ") AND (j.["+dateTimePicker2.Value.Day.ToString()+"]='P')GROUP BY student_gr.sex, student_gr.cast_id");
                    }
                    else if ((cast_id == 0) && (sex != "Null"))
                    {
                        dt = con.select("SELECT student_gr.sex, COUNT(j.student_id) AS Expr1 FROM((SELECT DISTINCT student_id, std_id, class_id, [month], [year], [" + dateTimePicker2.Value.Day.ToString() + "] FROM attendance_std) j INNER JOIN student_gr ON j.student_id = student_gr.student_id)WHERE " + d + " AND " + e + " AND (j.[month] =" + dateTimePicker2.Value.Month.ToString() + ") AND (j.[year] =" + dateTimePicker2.Value.Year.ToString() + ") AND (j.[" + dateTimePicker2.Value.Day.ToString() + "] = 'P')GROUP BY student_gr.sex");
                    }
                    else if ((cast_id != 0) && (sex == "Null"))
                    {
                        dt = con.select("SELECT student_gr.cast_id, COUNT(j.student_id) AS Expr1 FROM((SELECT DISTINCT student_id, std_id, class_id, [month], [year], [" + dateTimePicker2.Value.Day.ToString() + "] FROM attendance_std) j INNER JOIN student_gr ON j.student_id = student_gr.student_id)WHERE " + d + " AND " + e + " AND (j.[month] =" + dateTimePicker2.Value.Month.ToString() + ") AND (j.[year] =" + dateTimePicker2.Value.Year.ToString() + ") AND (j.[" + dateTimePicker2.Value.Day.ToString() + "] = 'P')GROUP BY student_gr.cast_id");
                    }
                    else if ((cast_id == 0) && (sex == "Null"))
                    {
                        dt = con.select("SELECT COUNT(j.student_id) AS Expr1 FROM((SELECT DISTINCT student_id, std_id, class_id, [month], [year], [" + dateTimePicker2.Value.Day.ToString() + "] FROM attendance_std) j INNER JOIN student_gr ON j.student_id = student_gr.student_id)WHERE " + d + " AND " + e + " AND (j.[month] =" + dateTimePicker2.Value.Month.ToString() + ") AND (j.[year] =" + dateTimePicker2.Value.Year.ToString() + ") AND (j.[" + dateTimePicker2.Value.Day.ToString() + "] = 'P')");
                    }
                }
            }

         
            return dt;
        }

        #endregion
        private decimal get_total_present_persent(int cast_id, string sex)
        {
            DataTable dt = get_reg(cast_id,sex.Trim());
            DataTable dt1 = get_present(cast_id,sex);
            int reg = 0;
            int present = 0;
            decimal p = 0;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    if ((cast_id != 0) && (sex != "Null"))
                    {
                        if ((Convert.ToBoolean(dt.Rows[i][0].ToString()) == Convert.ToBoolean(sex)) && (int.Parse(dt.Rows[i][1].ToString()) == cast_id))
                        {
                            try
                            {
                                reg = int.Parse(dt.Rows[i][2].ToString());
                            }
                            catch
                            {
                                reg = 0;
                            }
                        }
                    }
                    else if ((cast_id == 0) && (sex != "Null"))
                    {
                        if ((Convert.ToBoolean(dt.Rows[i][0].ToString()) == Convert.ToBoolean(sex)))
                        {
                            try
                            {
                                reg = int.Parse(dt.Rows[i][1].ToString());
                            }
                            catch
                            {
                                reg = 0;
                            }
                        }
                    }
                    else if ((cast_id != 0) && (sex == "Null"))
                    {
                        if ( (int.Parse(dt.Rows[i][0].ToString()) == cast_id))
                        {
                            try
                            {
                                reg = int.Parse(dt.Rows[i][1].ToString());
                            }
                            catch
                            {
                                reg = 0;
                            }
                        }
                    }
                    else if ((cast_id == 0) && (sex == "Null"))
                    {
                        
                            try
                            {
                                reg = int.Parse(dt.Rows[i][0].ToString());
                            }
                            catch
                            {
                                reg = 0;
                            }
                           
                        
                    }
                }
                catch
                {
                    reg = 0;
                }
            }

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                try
                {
                    if ((cast_id != 0) && (sex != "Null"))
                    {
                        if ((Convert.ToBoolean(dt1.Rows[i][0].ToString()) == Convert.ToBoolean(sex)) && (int.Parse(dt1.Rows[i][1].ToString()) == cast_id))
                        {
                            try
                            {
                                present = int.Parse(dt1.Rows[i][2].ToString());
                            }
                            catch
                            {
                                present = 0;
                            }
                        }
                    }
                    else if ((cast_id == 0) && (sex != "Null"))
                    {
                        if ((Convert.ToBoolean(dt1.Rows[i][0].ToString()) == Convert.ToBoolean(sex)))
                        {
                            try
                            {
                                present = int.Parse(dt1.Rows[i][1].ToString());
                            }
                            catch
                            {
                                present = 0;
                            }
                        }
                    }
                    else if ((cast_id != 0) && (sex == "Null"))
                    {
                        if ((int.Parse(dt1.Rows[i][0].ToString()) == cast_id))
                        {
                            try
                            {
                                present = int.Parse(dt1.Rows[i][1].ToString());
                            }
                            catch
                            {
                                present = 0;
                            }
                        }
                    }
                    else if ((cast_id == 0) && (sex == "Null"))
                    {
                        
                            try
                            {
                                present = int.Parse(dt1.Rows[i][0].ToString());
                            }
                            catch
                            {
                                present = 0;
                            }
                      
                    }
                }
                catch
                {
                    present = 0;
                }
            }

           
             if (present > 0)
             {
                 try
                 {
                     p = Math.Round((decimal)(int.Parse(present.ToString())) / (decimal)(int.Parse(reg.ToString())) * 100, 2);
                 }
                 catch
                 {
                     p = 0;
                 }
             }
                       
            

            return p;
        }
         
        private void button4_Click(object sender, EventArgs e)
        {
            std_string = string.Empty;
            this.pass_quary = string.Empty;
            if (report_index == 1)
            {
                this.reg_date = dateTimePicker1.Value;
                function_registred();
            }
            else if (report_index == 2)
            {
                this.reg_date = dateTimePicker2.Value;
                function_present();
            }
            else if (report_index == 3)
            {
                this.reg_date = dateTimePicker2.Value;
                function_present();
            }
            else if (report_index == 4)
            {
                present_persent_total();
                
            }
            else if (report_index == 5)
            {
                int days = System.DateTime.DaysInMonth(int.Parse(cmb_year.Text), cmb_month.SelectedIndex + 1);
                DateTime d = Convert.ToDateTime(days.ToString() + "/" + (cmb_month.SelectedIndex + 1).ToString() + "/" + cmb_year.Text.ToString());
                this.reg_date = d;
                function_present_for_regural_student();
            }
            else if (report_index == 7)
            {

                talnero_info info = new talnero_info();
                this.ac_year_for_regural = cmb_ac_year_step.Text;
                this.reg_date = info.get_ac_year_s_date(cmb_ac_year_step.Text);
                this.reg_end_date = info.get_ac_year_e_date(cmb_ac_year_step.Text);
                function_registred_school_enter(true);
            }
            else if (report_index == 8)
            {

                talnero_info info = new talnero_info();
                this.ac_year_for_regural = cmb_ac_year_step.Text;
                this.reg_date = info.get_ac_year_s_date(cmb_ac_year_step.Text);
                this.reg_end_date = info.get_ac_year_e_date(cmb_ac_year_step.Text);
                function_registred_school_enter(false);
            }
            else if (report_index == 6)
            {
                talnero_info info = new talnero_info();
                int days = System.DateTime.DaysInMonth(int.Parse(cmb_year_step8.Text), cmb_month_step8.SelectedIndex + 1);

                DateTime d = Convert.ToDateTime(days.ToString() + "/" + (cmb_month_step8.SelectedIndex + 1).ToString() + "/" + cmb_year_step8.Text.ToString());
                this.button4.Enabled = false;
                this.reg_date = d;
                dts.Rows.Clear();
                this.reg_end_date = info.get_ac_year_s_date(cmb_ac_year_step8.Text);
                this.ac_year_for_regural = cmb_ac_year_step8.Text;
                this.absent_days = int.Parse(num_up_down.Value.ToString());
                function_registred_continue_absent();
                this.button4.Enabled = true;
            }
            else if (report_index == 9)
            {
                this.button4.Enabled = false;
                this.reg_date = dtp_reg_step9.Value;
                this.reg_end_date = dtp_age_step9.Value;
                this.ac_year_for_regural = cmb_ac_yearsetp_9.Text;
                function_registred_for_age();
                this.button4.Enabled = true;
            }
        }

        void bw_DoWork_all(object sender, DoWorkEventArgs e) 
        {
            #region
            if (report_index == 1 || report_index == 5 || report_index == 9)
            {
                if ((this.row_index == 1 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "True");
                }
                else if ((this.row_index == 1) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "False");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "Null");
                }
                else if ((this.row_index == 4) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "True");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "False");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "Null");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "True");                   
                }
                else if ((this.row_index == 2 ) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "False");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "Null");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "True");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 2))
                {
                   fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "False");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "Null");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "True");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "False");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "Null");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 1))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "True");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 2))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "False");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 3))
                {
                    fill_registared_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "Null");
                }

            }
            else if (report_index == 2 || report_index == 3 || report_index == 4)
            {
                if ((this.row_index == 1 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "True");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "False");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "Null");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "True");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "False");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "Null");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "True");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "False");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 3))
                {
                   fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "Null");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "True");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 2))
                {                    
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "False");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "Null");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "True");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "False");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "Null");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 1))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "True");
                }
                else if ((this.row_index == 6) && (this.column_index == 2))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "False");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 3))
                {
                    fill_present_student(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "Null");
                }
            }

            #endregion

            if (report_index == 7 || report_index == 8)
            {
                if ((this.row_index == 1 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "True", is_enter);
                }
                else if ((this.row_index == 1 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "False", is_enter);
                }
                else if ((this.row_index == 1 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "Null", is_enter);
                }
                else if ((this.row_index == 4 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "True", is_enter);
                }
                else if ((this.row_index == 4 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "False", is_enter);
                }
                else if ((this.row_index == 4 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "Null", is_enter);
                }
                else if ((this.row_index == 2 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "True", is_enter);
                }
                else if ((this.row_index == 2 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "False", is_enter);
                }
                else if ((this.row_index == 2 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "Null", is_enter);
                }
                else if ((this.row_index == 3 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "True", is_enter);
                }
                else if ((this.row_index == 3 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "False", is_enter);
                }
                else if ((this.row_index == 3 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "Null", is_enter);
                }
                else if ((this.row_index == 5 ) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "True", is_enter);
                }
                else if ((this.row_index == 5) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "False", is_enter);
                }
                else if ((this.row_index == 5 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "Null", is_enter);
                }
                else if ((this.row_index == 6) && (this.column_index == 1))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "True", is_enter);
                }
                else if ((this.row_index == 6 ) && (this.column_index == 2))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "False", is_enter);
                }
                else if ((this.row_index == 6 ) && (this.column_index == 3))
                {
                    fill_registared_student_leave(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "Null", is_enter);
                }


            }
            if (report_index == 6)
            {
                if ((this.row_index == 1 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "True");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "False");
                }
                else if ((this.row_index == 1 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 5, "Null");
                }
                else if ((this.row_index == 4 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "True");
                }
                else if ((this.row_index == 4) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "False");
                }
                else if ((this.row_index == 4) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 2, "Null");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "True");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "False");
                }
                else if ((this.row_index == 2 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 3, "Null");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "True");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "False");
                }
                else if ((this.row_index == 3 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 4, "Null");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "True");
                }
                else if ((this.row_index == 5) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "False");
                }
                else if ((this.row_index == 5 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 6, "Null");
                }
                else if ((this.row_index == 6) && (this.column_index == 1))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "True");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 2))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "False");
                }
                else if ((this.row_index == 6 ) && (this.column_index == 3))
                {
                    fill_registared_continue_absent(this.reg_date, this.cls_id_for_list, this.std_id_for_list, 0, "Null");
                }

            }

            if (m_fmProgress.Cancel)
            {
                 e.Cancel = true;
            }
                
        }
        private void fill_register()
        {
           
           dataGridView1.DataSource = dt_register;
           if (report_index == 5)
           {
               dataGridView1.Sort(dataGridView1.Columns[31], ListSortDirection.Ascending);
           }
           
        }
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (is_right_column)
            {
                fill_register();
                is_right_column = false;
            }
            #region

            if (this.m_fmProgress != null)
                {
                    this.m_fmProgress.Hide();

                    this.m_fmProgress = null;
                }

               if (e.Error != null)
                {
                }
                else if (e.Cancelled)
                {
                }
                
          #endregion
        
        }

        private void dataGridView2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > 0 && e.ColumnIndex > 0)
            {
                if (dataGridView2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim() != string.Empty)
                {
                    
                    if (report_index == 1)
                    {
                        if (is_std_cls_selected())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            this.reg_date = dateTimePicker1.Value;

                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                            

                           
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 2 || report_index == 3 || report_index==4)
                    {
                        if (is_std_cls_selected_for_present())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            this.reg_date = dateTimePicker2.Value;
                            this.present_day = dateTimePicker2.Value.Day;
                            this.present_month = dateTimePicker2.Value.Month;
                            this.present_year = dateTimePicker2.Value.Year;

                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 5)
                    {
                        if (is_std_selected_regular())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            this.ac_year_for_regural = cmb_ac_year.Text;


                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 7)
                    {
                        this.is_enter = true;
                        if (is_std_selected_enter())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            this.ac_year_for_regural = cmb_ac_year_step.Text;
                           



                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 8)
                    {
                        this.is_enter = false;
                        if (is_std_selected_enter())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            this.ac_year_for_regural = cmb_ac_year_step.Text;



                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
                    else if (report_index == 6)
                    {
                        if (is_std_selected_continue_absent())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            this.ac_year_for_regural = cmb_ac_year_step8.Text;
                            this.is_enter = false;

                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion
                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }
               
                    if (report_index == 9)
                    {
                        if (is_std_cls_selected_age())
                        {
                            this.row_index = e.RowIndex;
                            this.column_index = e.ColumnIndex;
                            this.reg_date = dtp_reg_step9.Value;
                            this.reg_end_date = dtp_age_step9.Value;
                            this.ac_year_for_regural = cmb_ac_yearsetp_9.Text;

                            #region
                            this.m_fmProgress = new progress_bar();

                            //backgrount work thread (computing thread)
                            BackgroundWorker bw = new BackgroundWorker();

                            //Specifies operation to run in background
                            bw.DoWork += new DoWorkEventHandler(bw_DoWork_all);

                            //Specifies method to run after operation is completed
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

                            bw.RunWorkerAsync();

                            //Show progress bar
                            m_fmProgress.ShowDialog(this);

                            //Everything is finished so release the the progress bar instance
                            m_fmProgress = null;
                            #endregion



                        }
                        else
                        {
                            msg.msg = "યાદી માટે ધોરણ અને વર્ગ પસંદ કરી સર્ચ બટન ક્લિક કરો";
                            msg.ShowDialog();
                        }
                    }

                    
                }
            }
        }



      
public  bool  check_std_selected_for_present()
{
 
    std_id_for_list = string.Empty;

    cls_id_for_list = string.Empty;

    bool check = false;

    foreach (DataRowView i in chek_present_std.CheckedItems)
    {
        std_id_for_list += "OR jatwari.std_id=" + i[chek_present_std.ValueMember].ToString() + " ";
    }

    if (std_id_for_list.Length <= 0)
    {
        msg.msg = "ધોરણ પસંદ કરો";
        msg.ShowDialog();
    }
    else
    {
        std_id_for_list = "(" + std_id_for_list.Substring(2, std_id_for_list.Length - 2) + ")";

        foreach (DataRowView i in chek_present_class.CheckedItems)
        {
            cls_id_for_list += "OR jatwari.class_id=" + i[chk_class.ValueMember].ToString() + " ";
        }

        if (cls_id_for_list.Length <= 0)
        {
            msg.msg = "વર્ગ પસંદ કરો";
            msg.ShowDialog();
        }
        else
        {
            cls_id_for_list = "(" + cls_id_for_list.Substring(2, cls_id_for_list.Length - 2) + ")";

            return true;
        }
    }
    return check;
}

        
        
    }
}
