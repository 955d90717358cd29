using System.Data.Common;
using System.IO;
using Talnero;
using Xunit;

namespace Talnero.Tests
{
    // The test database. Call TestDb.ready() first in every test that uses the database: the first call of a test run
    // deletes the file that "attedance_sheet1" names and creates it again from schema.sql, as the start does.
    // Tests insert the rows they need (ids of their own) and must not count on rows of other tests.
    public static class TestDb
    {
        static bool done;

        public static string file
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = connection.connection_string() };
                return Path.Combine(globel_variable.start_up_path, b["Data Source"].ToString().Replace('\\', '/'));
            }
        }

        // runs the commands, each of which must change rows
        public static void sql(params string[] commands)
        {
            connection con = new connection();
            foreach (string c in commands) Assert.True(con.insert(c), c);
        }

        public static void ready()
        {
            if (done) return;
            File.Delete(file);
            connection.create_database();
            done = true;
        }
    }
}
