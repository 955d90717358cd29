/*
 * Tests the application's database classes against the test database, and each test first calls
 * TestDb.ready(). One test moves the database file aside and invokes the non-public Program.Main
 * by reflection. Another points the stored connection string at a copied database and restores the
 * configuration afterwards. The last checks how failing queries report through dialogs, which
 * Dialogs.Run answers and records in order.
 */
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
            // Renaming rather than deleting lets finally put the original back after Main creates
            // a new file.
            File.Move(TestDb.file, TestDb.file + ".kept");
            try
            {
                MethodInfo main = typeof(connection).Assembly.GetType("Talnero.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                // Main runs on this thread until its dialogs are answered; Cancel closes the
                // first, whose text must mention Machine code.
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
        public void a_connection_string_changed_by_authore_is_what_the_next_connection_opens()
        {
            TestDb.ready();
            string dir = Path.Combine(globel_variable.start_up_path, "other school");
            Directory.CreateDirectory(dir);
            File.Copy(TestDb.file, Path.Combine(dir, "school 2.mdb"), true);
            string before = connection.connection_string();
            try
            {
                // After this call, both d_connection and connection must reach school 2.mdb.
                authore.set_connectoin_string_set_change(dir.Replace('/', '\\'), "school 2.mdb");
                Assert.True(new d_connection().insert("INSERT INTO tkn(token, is_entry) VALUES('in school 2', 'true')"));
                Assert.Equal(true, new connection().select("SELECT is_entry FROM tkn WHERE token = 'in school 2'").Rows[0][0]);
            }
            finally
            {
                // ConfigurationManager caches sections, so without RefreshSection later
                // connections would still read the changed string.
                Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                cfg.ConnectionStrings.ConnectionStrings["attedance_sheet1"].ConnectionString = before;
                cfg.ConnectionStrings.SectionInformation.ForceSave = true;
                cfg.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("connectionStrings");
            }
            // With the old string restored, the row inserted into the copy is absent here.
            Assert.Equal(0, new connection().select("SELECT * FROM tkn WHERE token = 'in school 2'").Rows.Count);
        }

        [Fact]
        public void a_query_error_shows_its_message_and_gives_an_empty_table_or_false()
        {
            TestDb.ready();
            connection c = new connection();
            DataTable dt = null;
            bool inserted = true;
            // Both failing calls run inside Run so that their message boxes are answered instead
            // of blocking.
            List<string> seen = Dialogs.Run(() =>
            {
                dt = c.select("SELECT student_id FROM no_such_table");
                inserted = c.insert("INSERT INTO no_such_table VALUES(1)");
            });
            Assert.Equal(0, dt.Rows.Count);
            Assert.False(inserted);
            // There is one dialog per failing call, and the first carries the select's error.
            Assert.Equal(2, seen.Count);
            Assert.Contains("no such table: no_such_table", seen[0]);
        }
    }
}
