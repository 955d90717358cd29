/*
 * Three modal dialogs for result messages: previewing and queuing messages, saving a message
 * template, and picking a saved one. The opener sets each dialog's public fields before showing it
 * and, for the picker, reads templet back after it closes. Database work happens only in the Load
 * and FormClosing handlers, and the closing handlers act only when DialogResult is OK, which each
 * dialog's button, or a double click in the picker, sets.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
    // The dialogs the result SMS screen (frm_cust_c_SMS_new_templet) opens.

    /// <summary>
    /// shows the messages of dt_to_to_sms (Student-Id, Name, Mobile No., Message-1, Message-2) and on Send queues
    /// each part for the student's mobile: in message_que (SMS), or with WhatsApp in waQueue as message type msg_type_id
    /// </summary>
    public class preview_sms : Form
    {
        /// <summary>
        /// Read by both Load and FormClosing, so the opener must fill it first; rows need the Name,
        /// Mobile No., Message-1 and Message-2 columns.
        /// </summary>
        public DataTable dt_to_to_sms = new DataTable();
        /// <summary>
        /// Stored as MsgType on waQueue rows only; the message_que path does not use it.
        /// </summary>
        public int msg_type_id;
        TextBox txt_preview = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        CheckBox chk_whatsapp = new CheckBox { Text = "WhatsApp", Dock = DockStyle.Bottom };

        public preview_sms()
        {
            Text = "Preview SMS";
            Size = new Size(520, 420);
            StartPosition = FormStartPosition.CenterParent;
            Button btn_send = new Button { Text = "Send", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // Added first because WinForms docks the last-added control first, so the two
            // bottom-docked controls take their space and the text box fills the rest.
            Controls.Add(txt_preview);
            Controls.Add(chk_whatsapp);
            Controls.Add(btn_send);
            Load += preview_sms_Load;
            FormClosing += preview_sms_FormClosing;
        }

        private void preview_sms_Load(object sender, EventArgs e)
        {
            string str = string.Empty;
            foreach (DataRow r in dt_to_to_sms.Rows)
            {
                // Message-2 and its line break appear only when it is non-empty; a blank line
                // separates students.
                str += r["Name"] + " (" + r["Mobile No."] + ")" + Environment.NewLine + r["Message-1"] + Environment.NewLine + (r["Message-2"].ToString() != string.Empty ? r["Message-2"] + Environment.NewLine : string.Empty) + Environment.NewLine;
            }
            txt_preview.Text = str;
        }

        private void preview_sms_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than the Send button leaves DialogResult not OK, so nothing is
            // queued.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            d_connection d_con = new d_connection();
            foreach (DataRow r in dt_to_to_sms.Rows)
            {
                // Each non-empty message is its own queue row, so a student with both parts gets
                // two inserts and one with an empty mobile number gets none.
                foreach (string msg in new string[] { r["Message-1"].ToString(), r["Message-2"].ToString() })
                {
                    if (msg == string.Empty || r["Mobile No."].ToString() == string.Empty)
                    {
                        continue;
                    }
                    // Read once per message at send time, so it routes the whole batch to one
                    // queue.
                    if (chk_whatsapp.Checked)
                    {
                        d_con.insert("INSERT INTO waQueue (mobile_no, [date], [text], is_sent, student_name, db_filename, MsgType, Standard)VALUES('" + d_con.test_string(r["Mobile No."].ToString()) + "', format(NOW(), 'dd/MM/yyyy'), '" + d_con.test_string(msg) + "', 1, '" + d_con.test_string(r["Name"].ToString()) + "', '" + globel_variable.db_file_name + "', " + msg_type_id + ", '')");
                    }
                    else
                    {
                        d_con.insert("INSERT INTO message_que(mobile_no,[date],[text],is_mobile,is_sent,user_name) VALUES('" + d_con.test_string(r["Mobile No."].ToString()) + "',format(NOW(), 'dd/MM/yyyy'), '" + d_con.test_string(msg) + "',0,1,'" + globel_variable.name + "')");
                    }
                }
            }
        }
    }

    /// <summary>
    /// saves the templete under the name given (sms_templete, of type sms_type_id)
    /// </summary>
    public class frm_save_templete : Form
    {
        public string templete = string.Empty;
        /// <summary>
        /// Both must be set by the opener; sms_type_id goes through int.Parse, so an empty or
        /// non-numeric value throws FormatException when Save is pressed.
        /// </summary>
        public string sms_type_id = string.Empty;
        TextBox txt_name = new TextBox { Dock = DockStyle.Top };

        public frm_save_templete()
        {
            Text = "Save Templete";
            Size = new Size(420, 130);
            StartPosition = FormStartPosition.CenterParent;
            Button btn_save = new Button { Text = "Save", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(txt_name);
            Controls.Add(new Label { Text = "Templete Name", Dock = DockStyle.Top });
            Controls.Add(btn_save);
            // Enter in the name box presses Save, which closes the dialog with OK.
            AcceptButton = btn_save;
            FormClosing += frm_save_templete_FormClosing;
        }

        private void frm_save_templete_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                connection con = new connection();
                // An empty name shows the prompt but does not cancel the close, so the dialog
                // closes with nothing saved.
                if (txt_name.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Please Enter Templete Name...");
                }
                else
                {
                    con.insert("INSERT INTO sms_templete(templete_name,templete,sms_type_id)VALUES('" + con.test_string(txt_name.Text.Trim()) + "','" + con.test_string(templete) + "'," + int.Parse(sms_type_id) + ")");
                }
            }
        }
    }

    /// <summary>
    /// lists the saved templetes of type test_type_id; the one chosen (double click or OK) is returned in templet
    /// </summary>
    public class view_sms_templete : Form
    {
        /// <summary>
        /// Read in Load, so it must be set before the dialog is shown.
        /// </summary>
        public int test_type_id;
        public string templet = string.Empty;
        ListView listView1 = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, Dock = DockStyle.Fill };

        public view_sms_templete()
        {
            Text = "SMS Templete";
            Size = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            listView1.Columns.Add("Name", 150);
            listView1.Columns.Add("Templete", 340);
            Button btn_ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(listView1);
            Controls.Add(btn_ok);
            // Setting DialogResult on a modal form closes it, so a double click acts like OK.
            listView1.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            Load += view_sms_templete_Load;
            // SubItems[1] is the template text, so templet receives the text and not the name;
            // with no selection or any other close it is empty.
            FormClosing += (s, e) => templet = DialogResult == DialogResult.OK && listView1.SelectedItems.Count > 0 ? listView1.SelectedItems[0].SubItems[1].Text : string.Empty;
        }

        private void view_sms_templete_Load(object sender, EventArgs e)
        {
            DataTable dt = new connection().select("SELECT templete_name, templete FROM sms_templete WHERE(sms_type_id=" + test_type_id + ") ORDER BY templete_name");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                listView1.Items.Add(new ListViewItem(new string[] { dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString() }));
            }
        }
    }
}
