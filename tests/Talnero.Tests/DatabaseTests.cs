using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Talnero;
using Xunit;

namespace Talnero.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void the_start_creates_the_missing_database_from_the_schema_before_the_licence_prompt()
        {
            TestDb.ready();
            File.Move(TestDb.file, TestDb.file + ".kept");
            try
            {
                MethodInfo main = typeof(connection).Assembly.GetType("Talnero.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                List<string> seen = Dialogs.Run(() => main.Invoke(null, null), DialogResult.Cancel);
                Assert.Contains("Machine code", seen[0]);
                Assert.True(File.Exists(TestDb.file));
                Assert.Equal(0, new connection().select("SELECT * FROM waQueue").Rows.Count);
            }
            finally
            {
                File.Delete(TestDb.file);
                File.Move(TestDb.file + ".kept", TestDb.file);
            }
        }

        [Fact]
        public void connection_inserts_selects_and_updates_with_access_dates_and_yes_no()
        {
            TestDb.ready();
            connection c = new connection();
            Assert.True(c.insert("INSERT INTO message_que(mobile_no,[date],[text],is_mobile,is_sent,user_name) VALUES('9000000001',format('05/03/2021','dd/MM/yyyy'),'" + c.test_string("it's") + "',0,True,'admin')"));
            Assert.True(c.update("UPDATE message_que SET is_mobile = True WHERE mobile_no = '9000000001'"));
            Assert.False(c.update("UPDATE message_que SET is_mobile = True WHERE mobile_no = 'none'"));
            Assert.True(c.InsertInQueus("NoticeBoard", common.ActionInsert, "12", true, string.Empty, "Notice") < c.InsertInQueus("NoticeBoard", common.ActionDelete, "12", true, "", "Notice"));
            DataTable dt = c.select("SELECT TOP 1 [date], [text], is_mobile, format([date],'dd/MMM/yyyy') AS d FROM message_que WHERE (user_name = 'ADMIN') AND ([date] >= '01/03/2021') AND ([date] <= '31/03/2021') AND (is_sent = True)");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(new DateTime(2021, 3, 5), dt.Rows[0][0]);
            Assert.Equal("it's", dt.Rows[0][1]);
            Assert.Equal(true, dt.Rows[0][2]);
            Assert.Equal("05/Mar/2021", dt.Rows[0][3]);
        }
    
        [Fact]
        public void a_connection_string_changed_by_authore_is_what_the_next_connection_opens()
        {
            TestDb.ready();
            string dir = Path.Combine(globel_variable.start_up_path, "other school");
            Directory.CreateDirectory(dir);
            File.Copy(TestDb.file, Path.Combine(dir, "school 2.mdb"), true);
            string before = connection.connection_string();
            try
            {
                authore.set_connectoin_string_set_change(dir.Replace('/', '\\'), "school 2.mdb");
                Assert.True(new d_connection().insert("INSERT INTO tkn(token, is_entry) VALUES('in school 2', 'true')"));
                Assert.Equal(true, new connection().select("SELECT is_entry FROM tkn WHERE token = 'in school 2'").Rows[0][0]);
            }
            finally
            {
                Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                cfg.ConnectionStrings.ConnectionStrings["attedance_sheet1"].ConnectionString = before;
                cfg.ConnectionStrings.SectionInformation.ForceSave = true;
                cfg.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("connectionStrings");
            }
            Assert.Equal(0, new connection().select("SELECT * FROM tkn WHERE token = 'in school 2'").Rows.Count);
        }

        [Fact]
        public void a_query_error_shows_its_message_and_gives_an_empty_table_or_false()
        {
            TestDb.ready();
            connection c = new connection();
            DataTable dt = null;
            bool inserted = true;
            List<string> seen = Dialogs.Run(() =>
            {
                dt = c.select("SELECT student_id FROM no_such_table");
                inserted = c.insert("INSERT INTO no_such_table VALUES(1)");
            });
            Assert.Equal(0, dt.Rows.Count);
            Assert.False(inserted);
            Assert.Equal(2, seen.Count);
            Assert.Contains("no such table: no_such_table", seen[0]);
        }

        // SQL of the screens as written (frmfeecollection, frm_student_gen_report, form_cust_c_mrksheet_new_templet)
        [Fact]
        public void the_screens_access_sql_runs_with_access_meaning()
        {
            string path = Path.Combine(globel_variable.start_up_path, "screens sql.mdb");
            File.Delete(path);
            Mono.Data.Sqlite.SqliteConnection.CreateFile(path);
            connection_temp t = new connection_temp(path);
            t.insert("CREATE TABLE acc_transaction (transaction_id INTEGER, receipt_no INTEGER, [date] DATETIME, [memo] TEXT, amount_for TEXT, from_name TEXT, amount_inc DECIMAL, amount_dec DECIMAL, amount_from_sub_id INTEGER, sub_group_id INTEGER)");
            t.insert("INSERT INTO acc_transaction VALUES(1, 11, '09/01/2021', 'Fee', NULL, 'Raj', 1234.5, 0, -1, 3)");
            t.insert("INSERT INTO acc_transaction VALUES(2, 12, '10/12/2020', 'Fee', 'Term 1', 'Sita', 100, 0, -1, 3)");
            DataTable dt = t.select("SELECT transaction_id, receipt_no,format([date],'dd/MM/yyyy') AS [Date], [memo]&'-'& amount_for & ' - ' & from_name AS Detail, format(amount_inc, '#,##0.00') AS CR,format(amount_dec, '#,##0.00') AS Dbt,'0.0' AS Balance FROM acc_transaction WHERE (amount_from_sub_id=-1) AND (sub_group_id =3) ORDER BY [date] DESC,transaction_id DESC");
            Assert.Equal("1|11|09/01/2021|Fee- - Raj|1,234.50|0.00|0.0", string.Join("|", dt.Rows[0].ItemArray));
            Assert.Equal("10/12/2020", dt.Rows[1]["Date"]);
            Assert.Equal(1234.5m, t.select("SELECT amount_inc FROM acc_transaction WHERE transaction_id = 1").Rows[0][0]);

            t.insert("CREATE TABLE cust_test_id_allocated (templete_id INTEGER, sub_id INTEGER, test_detail TEXT)");
            t.insert("INSERT INTO cust_test_id_allocated VALUES(4, 1, '12/Marks'), (4, 2, '7/Grade'), (4, 3, 'none')");
            dt = t.select("SELECT templete_id,sub_id,RIGHT(test_detail,Len(test_detail)-InStr(test_detail, '/')) AS column_nm, LEFT(test_detail, InStr(test_detail, '/') - 1) AS test_id FROM cust_test_id_allocated WHERE (test_detail LIKE '%/%') AND (templete_id =4)ORDER BY LEFT(test_detail, InStr(test_detail, '/') - 1)");
            Assert.Equal("Marks 12, Grade 7", dt.Rows[0]["column_nm"] + " " + dt.Rows[0]["test_id"] + ", " + dt.Rows[1]["column_nm"] + " " + dt.Rows[1]["test_id"]);

            t.insert("CREATE TABLE standard (std_id INTEGER, std INTEGER)");
            t.insert("CREATE TABLE student (student_id INTEGER, std_id INTEGER, sex BOOLEAN, lc_given_date DATETIME, lc_no TEXT)");
            t.insert("INSERT INTO standard VALUES(1, 8)");
            t.insert("INSERT INTO student VALUES(1, 1, 'True', '05/03/2021', 'LC-4'), (2, 1, 0, NULL, NULL)");
            dt = t.select("SELECT TOP 1 iif(sex=true,'Male', 'Female') AS sexs, Cstr(standard.std) & ' ' & student.lc_no AS std, format(student.lc_given_date, 'dd/MM/yyyy')& ' ' & student.lc_no AS lc_given_dt FROM (student INNER JOIN standard ON student.std_id = standard.std_id) WHERE (student.sex = True)");
            Assert.Equal("Male|8 LC-4|05/03/2021 LC-4", string.Join("|", dt.Rows[0].ItemArray));
            Assert.Equal(1, dt.Rows.Count);
        }
    }
}
