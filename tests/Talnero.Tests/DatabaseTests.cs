using System;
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
                Dialogs.Run(() => main.Invoke(null, null), DialogResult.Cancel);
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
            DataTable dt = c.select("SELECT TOP 1 [date], [text], is_mobile, format([date],'dd/MMM/yyyy') AS d FROM message_que WHERE (mobile_no = '9000000001') AND ([date] >= '01/03/2021') AND ([date] <= '31/03/2021') AND (is_sent = True)");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(new DateTime(2021, 3, 5), dt.Rows[0][0]);
            Assert.Equal("it's", dt.Rows[0][1]);
            Assert.Equal(true, dt.Rows[0][2]);
            Assert.Equal("05/Mar/2021", dt.Rows[0][3]);
        }
    }
}
