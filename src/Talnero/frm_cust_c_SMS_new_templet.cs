using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
namespace Talnero
{
    public partial class frm_cust_c_SMS_new_templet : Form
    {
        private void button9_Click(object sender, EventArgs e)
        {
            if (cmb_rank_class.SelectedIndex > -1)
            {
                if (this.cmb_rank_column_name.SelectedIndex >= 0)
                {
                    if (this.cmb_column_name.SelectedValue.ToString() != this.cmb_rank_column_name.Text)
                    {

                        try
                        {
                            connection con = new connection();
                            custome_marksheet oc_Class = new custome_marksheet();
                            oc_Class.find_rank(dt_grid, cmb_rank_class.SelectedIndex, cmb_rank_column_name.Text, cmb_column_name.SelectedValue.ToString(), cls_as_paramiter);
                            string str = cmb_rank_class.SelectedIndex==0? "Own Class": "All Class";
                            fill_column_detail(null, cmb_column_name.SelectedValue.ToString(), "Rank of " + cmb_rank_column_name.Text + " | "+str);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message.ToString());
                        }
                    }
                    else
                    {
                        msg_box oc_msg = new msg_box();
                        oc_msg.msg = "પરિણામ માટેની કોલમ અને ક્યા કોલમને આધારે ગણતરી કરવી છે બન્ને એક સરખી છે.";
                        oc_msg.ShowDialog();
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

        private void button6_Click(object sender, EventArgs e)
        {
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        private void button10_Click(object sender, EventArgs e)
        {
        }

        private void grd_column_list_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }

        private void button11_Click(object sender, EventArgs e)
        {
            tab_index = 6;
            tabControl1.SelectedIndex = tab_index;
        }

        private void btn_pert_exe_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem112_Click(object sender, EventArgs e)
        {
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
        }

        private void grd_excell_Click(object sender, EventArgs e)
        {
        }

        private void grd_excell_CellMouseClick(object sender,DataGridViewCellMouseEventArgs e)
        {
            
        }

        private void button19_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button20_Click(object sender, EventArgs e)
        {
        }

        private void grd_excell_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grd_excell_MouseEnter(object sender, EventArgs e)
        {
        }

        private void button22_Click(object sender, EventArgs e)
        {
        }

        private void button21_Click(object sender, EventArgs e)
        {
        
        }

        private void button26_Click(object sender, EventArgs e)
        {
            tab_index = 0;
            tabControl1.SelectedIndex = tab_index;
        }

        private void button25_Click(object sender, EventArgs e)
        {
        }



        private void button27_Click(object sender, EventArgs e)
        {
        }

        private void button24_Click(object sender, EventArgs e)
        {
            tab_index = 0;
            tabControl1.SelectedIndex = tab_index;
        }

        private void button29_Click(object sender, EventArgs e)
        {
            tab_index = 5;
            tabControl1.SelectedIndex = tab_index;
        }

        private void button28_Click(object sender, EventArgs e)
        {
            tab_index = 1;
            tabControl1.SelectedIndex = tab_index;
        }
        int get_rendom_number()
        {
            Random rd = new Random();
            return rd.Next(10, 10000000);
        }
  
        private void button23_Click(object sender, EventArgs e)
        {

        }

        int get_test_id_from_column_name(string strs)
        {
            int test_id = -1;
            for (int i = 0; i < dt_test_id_detail.Rows.Count; i++)
            {
                string[] str = dt_test_id_detail.Rows[i]["test_detail"].ToString().Split('/');
                if (str.Length == 2)
                {
                    if (str[1].ToString().Trim() == strs)
                    {
                        test_id =int.Parse( str[0].ToString());
                        break;
                    }
                }
            }
            return test_id;
        }
        string get_subject_name(string sub_id)
        {
            string res = string.Empty;
            int id;
            if (!int.TryParse(sub_id, out id))
            {
                return res;
            }
            System.Data.DataTable dt_details = con.select("SELECT name FROM result_cust_indicator_sub WHERE(id =" + id + ")");
            if (dt_details.Rows.Count > 0)
            {
                res = dt_details.Rows[0][0].ToString();
            }
            return res;
        }

        private void grd_excell_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grd_excell_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grd_excell_CellEndEdit(object sender,DataGridViewCellEventArgs e)
        {
            
        }

        private void listView3_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        private void button30_Click(object sender, EventArgs e)
        {
        }

        private void button31_Click(object sender, EventArgs e)
        {
            
        }

        private void cmb_field_name_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dtv_left_column_list_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dtv_right_column_list_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void rdo_copy_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void grd_excell_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {

        }

        private void grd_excell_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Do not edit formula column....");
        }

        private void grd_excell_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            
        }

        private void listView2_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void fill_report_grid()
        {
            

        }

        private void button32_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void button28_Click_1(object sender, EventArgs e)
        {
        }

        private void rdo_list_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void button29_Click_1(object sender, EventArgs e)
        {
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
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Return))
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button33_Click(object sender, EventArgs e)
        {
            

            
        }

        private void cmb_column_no_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void button34_Click(object sender, EventArgs e)
        {
            indicator_allocation oc = new indicator_allocation();
            oc.ShowDialog();
        }

        private void button25_Click_1(object sender, EventArgs e)
        {
         
        }

        private void button26_Click_1(object sender, EventArgs e)
        {
            
        }

        private void button27_Click_1(object sender, EventArgs e)
        {
            
        }

        private void button32_Click_2(object sender, EventArgs e)
        {
        }

         private void releaseObject(object obj)
         {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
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
        }

   

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                panel7.Height = 87;
            }
            else
            {
                panel7.Height = 0;
            }
        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.BackColor = Color.Wheat;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.BackColor = Color.Transparent;

        }

        private void checkBox1_MouseLeave(object sender, EventArgs e)
        {
            CheckBox lbl = (CheckBox)sender;
            lbl.BackColor = Color.Transparent;

        }

        private void checkBox1_MouseEnter(object sender, EventArgs e)
        {
            CheckBox lbl = (CheckBox)sender;
            lbl.BackColor = Color.Wheat;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string str_operator = "<" + dataGridView1.CurrentRow.Cells[0].Value.ToString() + ">";
            int curser_position = textBox1.SelectionStart;
            textBox1.Text = textBox1.Text.Insert(curser_position, str_operator);
            textBox1.SelectionStart = curser_position + str_operator.Length;
        }

        private System.Data.DataTable create_custome_test_sms()
        {
            System.Data.DataTable dt_sms = new System.Data.DataTable();
            dt_sms.Columns.Add("Student-Id");
            dt_sms.Columns.Add("Name");
            dt_sms.Columns.Add("Mobile No.");
            dt_sms.Columns.Add("Message-1");
            dt_sms.Columns.Add("Message-2");
            dt_sms.Columns.Add("StudentMasterId");
            for (int i = 0; i < grd_excell.Rows.Count; i++)
            {
                dt_sms.Rows.Add(
                    grd_excell.Rows[i].Cells[0].Value.ToString(),
                    grd_excell.Rows[i].Cells["Name"].Value.ToString() + " " + grd_excell.Rows[i].Cells["Father"].Value.ToString(),
                    grd_excell.Rows[i].Cells["Mobile"].Value.ToString(),
                    null,
                    null,
                    grd_excell.Rows[i].Cells["StudentMasterId"].Value.ToString()
                    );
            }
            for (int i = 0; i < grd_excell.Rows.Count; i++)
            {
               string mesg= sms(i);
               if (mesg.Length > 160)
               {
                   dt_sms.Rows[i][3] = mesg.Substring(0,160);
                   dt_sms.Rows[i][4] = mesg.Substring(160, mesg.Length-160);
               }
               else
               {
                   dt_sms.Rows[i][3] = mesg;
               }
            }
                return dt_sms;
        }

        string get_column_name(int index)
        {
            string column_name = string.Empty;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (int.Parse(dataGridView1.Rows[i].Cells[0].Value.ToString()) == index)
                {
                    column_name = dataGridView1.Rows[i].Cells[1].Value.ToString();
                }
            }
            return column_name;
        }

        string sms(int row_index)
        {
            string strvalue = string.Empty;
            string str = textBox1.Text;
            string[] str_list1 = (str).Split('<');
            string[] str_arr = new string[str_list1.Length * 2];
            double number;
            for (int i = 0; i < str_list1.Length; i++)
            {
                string[] str_fun = (str_list1[i].ToString()).Split('>');
                for (int j = 0; j < str_fun.Length; j++)
                {
                    bool res = double.TryParse(str_fun[j], out number);
                    if (res == true && i > 0 && j == 0)
                    {
                        if (grd_excell.Rows[row_index].Cells[get_column_name(int.Parse(str_fun[j]))].Value.ToString() == "0.0001")
                        {
                            strvalue += "AB";
                        }
                        else
                        {
                            strvalue += grd_excell.Rows[row_index].Cells[get_column_name(int.Parse(str_fun[j]))].Value.ToString();
                        }
                    }
                    else
                    {
                        strvalue += str_fun[j].ToString();
                    }
                }
            }
            return strvalue;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Length > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                preview_sms oc = new preview_sms();
                oc.dt_to_to_sms = create_custome_test_sms();
                oc.msg_type_id = 15;
                oc.ShowDialog();
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Please Create Message...");
                textBox1.Focus();
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != string.Empty)
            {
                frm_save_templete oc = new frm_save_templete();
                oc.templete = textBox1.Text;
                oc.sms_type_id = "2";
                oc.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please Create SMS Templete", "SMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {
            view_sms_templete view_sms=new view_sms_templete();
            view_sms.test_type_id = 2;
            view_sms.ShowDialog();
            if (view_sms.templet != string.Empty)
            {
                textBox1.Text = view_sms.templet;
                textBox1.Focus();
            }
        }

        private void panel17_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
