/*
 * Shows a numbered menu of links in a details-view list and opens the matching child window when a
 * row is picked with Enter or a double-click. On load it reads the first row of the tkn table, and
 * its is_entry flag decides which rows appear. Both input handlers parse the first column's text
 * as the link number and pass it to get_show_reports. That method maps each number to a form and
 * flag, and makes this form's ParentForm the new form's MDI parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Talnero
{
	public class App_Links : Form
	{
		private IContainer components = null;
		private Panel panel1;
		private Label label2;
		private Label label1;
		private Panel panel2;
		private Button button1;
		private ListView listView1;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;

		public App_Links()
		{
			InitializeComponent();
			// Set after InitializeComponent so the shared colour replaces any back colour the
			// designer code would apply.
			this.BackColor = globel_variable.frm_back_color;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(App_Links));
			panel1 = new Panel();
			label1 = new Label();
			label2 = new Label();
			panel2 = new Panel();
			button1 = new Button();
			listView1 = new ListView();
			columnHeader4 = new ColumnHeader();
			columnHeader5 = new ColumnHeader();
			panel1.SuspendLayout();
			panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			panel1.Controls.Add(label2);
			panel1.Controls.Add(label1);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(713, 53);
			panel1.TabIndex = 0;
			// 
			// label1
			// 
			label1.BorderStyle = BorderStyle.Fixed3D;
			label1.Dock = DockStyle.Bottom;
			label1.Location = new Point(0, 51);
			label1.Name = "label1";
			label1.Size = new Size(713, 2);
			label1.TabIndex = 0;
			label1.Text = "label1";
			// 
			// label2
			// 
			label2.BackColor = Color.White;
			label2.Dock = DockStyle.Fill;
			label2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			label2.Location = new Point(0, 0);
			label2.Name = "label2";
			label2.Size = new Size(713, 51);
			label2.TabIndex = 1;
			label2.Text = "Android Application Upload";
			label2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// panel2
			// 
			panel2.Controls.Add(button1);
			panel2.Dock = DockStyle.Bottom;
			panel2.Location = new Point(0, 407);
			panel2.Name = "panel2";
			panel2.Size = new Size(713, 39);
			panel2.TabIndex = 1;
			// 
			// button1
			// 
			button1.Anchor = AnchorStyles.Right;
			button1.Location = new Point(625, 3);
			button1.Name = "button1";
			button1.Size = new Size(83, 32);
			button1.TabIndex = 0;
			button1.Text = "Close";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);
			// 
			// listView1
			// 
			listView1.Columns.AddRange(new ColumnHeader[] { columnHeader4, columnHeader5 });
			listView1.Dock = DockStyle.Fill;
			listView1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			listView1.ForeColor = SystemColors.WindowText;
			listView1.FullRowSelect = true;
			listView1.GridLines = true;
			listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			listView1.Location = new Point(0, 53);
			listView1.MultiSelect = false;
			listView1.Name = "listView1";
			listView1.ShowItemToolTips = true;
			listView1.Size = new Size(713, 354);
			listView1.TabIndex = 32;
			listView1.UseCompatibleStateImageBehavior = false;
			listView1.View = View.Details;
			listView1.MouseDoubleClick += new MouseEventHandler(listView1_MouseDoubleClick);
			listView1.KeyPress += new KeyPressEventHandler(listView1_KeyPress);
			// 
			// columnHeader4
			// 
			columnHeader4.Text = "No.";
			// 
			// columnHeader5
			// 
			columnHeader5.Text = "Report";
			columnHeader5.Width = 600;
			// 
			// App_Links
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(713, 446);
			this.Controls.Add(listView1);
			this.Controls.Add(panel2);
			this.Controls.Add(panel1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "App_Links";
			this.ShowInTaskbar = false;
			this.Text = "Application Links";
			this.WindowState = FormWindowState.Maximized;
			this.Load += new EventHandler(App_Links_Load);
			panel1.ResumeLayout(false);
			panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void listView1_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keys.Enter has the value 13, so this matches the carriage-return character a
			// KeyPress delivers for Enter.
			if (e.KeyChar == Convert.ToChar(Keys.Enter))
			{
				ListView.SelectedListViewItemCollection selected_item = ((ListView)sender).SelectedItems;
				if (selected_item.Count > 0)
				{
					// Rows are only added by App_Links_Load with numeric first columns, so the
					// parse succeeds for any row shown.
					int link_no = int.Parse(selected_item[0].SubItems[0].Text);
					get_show_reports(link_no);
				}
			}
		}

		/// <summary>
		/// Numbers 1 and 2 open the same student form with is_app_students false or true, and 3 and
		/// 4 open the test form with is_uploaded_test false or true. Each of 5 to 11 opens one
		/// form. Zero, negative or larger numbers open nothing.
		/// </summary>
		void get_show_reports(int report_no)
		{
			if (report_no > 0)
			{
				if (report_no == 1)
				{
					App_Upload_Student frm = new App_Upload_Student();
					frm.is_app_students = false;
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 2)
				{
					App_Upload_Student frm = new App_Upload_Student();
					frm.is_app_students = true;
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 3)
				{
					App_UploadTest frm = new App_UploadTest();
					frm.is_uploaded_test = false;
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 4)
				{
					App_UploadTest frm = new App_UploadTest();
					frm.is_uploaded_test = true;
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 5)
				{
					App_UploadMarksheet frm = new App_UploadMarksheet();
					frm.is_uploaded = false;
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 6)
				{
					App_NoticeBoard frm = new App_NoticeBoard();
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 7)
				{
					App_HomeWork frm = new App_HomeWork();
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 8)
				{
					App_Settings frm = new App_Settings();
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 9)
				{
					App_ManagetSubject frm = new App_ManagetSubject();
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 10)
				{
					App_Managet_Test frm = new App_Managet_Test();
					frm.MdiParent = ParentForm;
					frm.Show();
				}
				else if (report_no == 11)
				{
					App_Manage_Attendance frm = new App_Manage_Attendance();
					frm.MdiParent = ParentForm;
					frm.Show();
				}
			}
		}

		private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// MultiSelect is false, so at most one row is selected and index 0 is that row.
			ListView.SelectedListViewItemCollection selected_item = ((ListView)sender).SelectedItems;
			if (selected_item.Count > 0)
			{
				int link_no = int.Parse(selected_item[0].SubItems[0].Text);
				get_show_reports(link_no);
			}
		}

		private void App_Links_Load(object sender, EventArgs e)
		{
			d_connection con_new = new d_connection();
			// If tkn has no rows, or is_entry is not text such as "True" or "False", the exception
			// is swallowed and is_entry stays false. For example, a stored "1" throws in
			// Convert.ToBoolean and leaves the flag false.
			DataTable token = con_new.select("SELECT tkn.* FROM tkn");
			bool is_entry = false;
			try
			{
				is_entry = Convert.ToBoolean(token.Rows[0]["is_entry"].ToString());
			}
			catch
			{ }
			
			ListViewItem item1;
			ListViewItem item2;
			ListViewItem item3;
			ListViewItem item4;
			// The first column is the number get_show_reports dispatches on, so these strings must
			// stay in step with its branches.
			string[] arritem1 = new string[2] {"1", "Upload Student"};
			item1 = new ListViewItem(arritem1);
			listView1.Items.Add(item1);
			arritem1 = new string[2] {"2", "Delete From Students"};
			item2 = new ListViewItem(arritem1);
			listView1.Items.Add(item2);
			// Without the entry flag, the two test links 3 and 4 are listed.
			if (!is_entry)
			{
				arritem1 = new string[2] {"3", "Upload Test"};
				item3 = new ListViewItem(arritem1);
				listView1.Items.Add(item3);
				arritem1 = new string[2] {"4", "Delete Upload Test"};
				item4 = new ListViewItem(arritem1);
				listView1.Items.Add(item4);
			}
			
			// Rows 5 to 8 are added whatever the flag is.
			arritem1 = new string[2] { "5", "Upload Marksheet" };
			ListViewItem item5 = new ListViewItem(arritem1);
			listView1.Items.Add(item5);
			
			arritem1 = new string[2] { "6", "Notice" };
			ListViewItem item6 = new ListViewItem(arritem1);
			listView1.Items.Add(item6);
			
			arritem1 = new string[2] { "7", "Homework" };
			ListViewItem item7 = new ListViewItem(arritem1);
			listView1.Items.Add(item7);
			
			arritem1 = new string[2] { "8", "Settings" };
			ListViewItem item8 = new ListViewItem(arritem1);
			listView1.Items.Add(item8);
			
			// With the entry flag set, links 9 to 11 replace the hidden test links, so the list
			// shows 9 rows instead of 8.
			if (is_entry)
			{
				arritem1 = new string[2] { "9", "Manage Subject In Server" };
				ListViewItem item9 = new ListViewItem(arritem1);
				listView1.Items.Add(item9);

				arritem1 = new string[2] { "10", "Manage Test" };
				ListViewItem item10 = new ListViewItem(arritem1);
				listView1.Items.Add(item10);

				arritem1 = new string[2] { "11", "Synronize Attendance Data" };
				ListViewItem item11 = new ListViewItem(arritem1);
				listView1.Items.Add(item11);
			}
		}
	}
}
