/*
 * Tests two database helpers against scratch SQLite files in globel_variable.start_up_path. The
 * first test runs connection_temp through create, insert, update and select. The second fills a
 * design file with dated updates, runs update_database's check and apply steps, then inspects the
 * main database.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Talnero;
using Xunit;

namespace Talnero.Tests
{
    public class UpdateDatabaseTests
    {
        [Fact]
        public void connection_temp_inserts_selects_and_updates_in_the_file_it_is_given()
        {
            string path = Path.Combine(globel_variable.start_up_path, "temp test.mdb");
            File.Delete(path);
            Mono.Data.Sqlite.SqliteConnection.CreateFile(path);
            // The path is passed with backslash separators, so connection_temp must accept that
            // form.
            connection_temp t = new connection_temp(path.Replace('/', '\\'));
            t.insert("CREATE TABLE marks (student_id INTEGER, marks INTEGER, passed BOOLEAN)");
            Assert.True(t.insert("INSERT INTO marks(student_id, marks, passed) VALUES(1, 35, False)"));
            Assert.True(t.update("UPDATE marks SET passed = True WHERE student_id = 1"));
            DataTable dt = t.select("SELECT marks / 2, passed FROM marks");
            // 35 / 2 must come back as 17.5, not the 17 that integer division would give.
            Assert.Equal(17.5, dt.Rows[0][0]);
            Assert.Equal(true, dt.Rows[0][1]);
        }

        [Fact]
        public void design_mdb_updates_newer_than_the_database_are_applied_once()
        {
            TestDb.ready();
            connection c = new connection();
            // Emptying these tables leaves only the two users below, with no stored update date or
            // rights.
            foreach (string table in new[] { "update_date", "[user]", "child_manu", "user_right" }) c.delete("DELETE FROM " + table);
            c.insert("INSERT INTO [user](user_id, is_admin) VALUES(4, False)");
            // Only user 5 is an admin, and the final check expects rights for this user alone.
            c.insert("INSERT INTO [user](user_id, is_admin) VALUES(5, True)");
            string design = Path.Combine(globel_variable.start_up_path, "design.mdb");
            File.Delete(design);
            Mono.Data.Sqlite.SqliteConnection.CreateFile(design);
            connection_temp d = new connection_temp(design);
            d.insert("CREATE TABLE update_date (update_id INTEGER PRIMARY KEY AUTOINCREMENT, update_date DATETIME)");
            d.insert("CREATE TABLE update_detail (update_detail_id INTEGER PRIMARY KEY AUTOINCREMENT, update_id INTEGER, update_detail TEXT, is_child_manu BOOLEAN, is_man_manu BOOLEAN, main_manu_id INTEGER)");
            // The dates are dd/MM/yyyy text, and they fall on either side of the main database's
            // date.
            d.insert("INSERT INTO update_date(update_id, update_date) VALUES(1, '15/06/2012')");
            d.insert("INSERT INTO update_date(update_id, update_date) VALUES(2, '15/08/2013')");
            d.insert("INSERT INTO update_detail(update_id, update_detail, is_child_manu, is_man_manu, main_manu_id) VALUES(1, 'CREATE TABLE too_old (x TEXT)', False, False, 0)");
            d.insert("INSERT INTO update_detail(update_id, update_detail, is_child_manu, is_man_manu, main_manu_id) VALUES(2, 'CREATE TABLE fee_note (note_id INTEGER, note_date DATETIME)', False, False, 0)");
            // This is flagged as a child-menu change under main menu 9, so it should also yield a
            // user_right row for child 77.
            d.insert("INSERT INTO update_detail(update_id, update_detail, is_child_manu, is_man_manu, main_manu_id) VALUES(2, 'INSERT INTO child_manu(child_manu_id) VALUES(77)', True, False, 9)");

            update_database u = new update_database();
            // The list Dialogs.Run collects while the action runs must stay empty.
            List<string> seen = Dialogs.Run(() =>
            {
                Assert.True(u.is_new_data_update());
                // The first check leaves 01/07/2012 stored, so update 1 (15/06/2012) counts as old
                // and update 2 (15/08/2013) as new.
                Assert.Equal("01/07/2012", c.select("SELECT format(update_date,'dd/MM/yyyy') FROM update_date").Rows[0][0]);
                // Checking again still reports new data, so the check alone applies nothing.
                Assert.True(u.is_new_data_update());
                u.insert_required_data();
                Assert.False(u.is_new_data_update());
            });
            Assert.Empty(seen);
            Assert.Equal(new System.DateTime(2013, 8, 15), c.select("SELECT update_date FROM update_date").Rows[0][0]);
            DataTable right = c.select("SELECT user_id, main_manu_id, child_manu_id, is_right FROM user_right");
            Assert.Equal("5 9 77 True", string.Join(" ", right.Rows[0].ItemArray));
            // There is exactly one row, because non-admin user 4 gets no right.
            Assert.Equal(1, right.Rows.Count);
            Assert.Equal(1, c.select("SELECT name FROM sqlite_master WHERE name = 'fee_note'").Rows.Count);
            // too_old belongs to the update dated before 01/07/2012, so it never ran.
            Assert.Equal(0, c.select("SELECT name FROM sqlite_master WHERE name = 'too_old'").Rows.Count);
        }
    }
}
