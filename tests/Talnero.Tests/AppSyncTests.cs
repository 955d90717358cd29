using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Talnero;
using Xunit;
using static Talnero.Tests.Forms;

namespace Talnero.Tests
{
    public class AppSyncTests : IDisposable
    {
        readonly api_server server = new api_server(URLManagement.ApiBaseUrl + "/", "school-7", "s3cret", "true");

        public AppSyncTests()
        {
            TestDb.ready();
            new d_connection().delete("DELETE FROM tkn");
            common.Token = string.Empty;
            common.ClientID = "school-7";
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }

        static DataTable tkn()
        {
            return new d_connection().select("SELECT tkn.* FROM tkn");
        }

        [Fact]
        public void GetApiToken_stores_the_token_and_is_entry_then_updates_them_on_the_next_login()
        {
            common.ClientSecret = "s3cret";
            common.GetApiToken();
            Assert.Equal(1, tkn().Rows.Count);
            Assert.Equal(server.tokens[0], tkn().Rows[0]["token"].ToString());
            Assert.True((bool)tkn().Rows[0]["is_entry"]);
            common.GetApiToken();
            Assert.Equal(1, tkn().Rows.Count);
            Assert.Equal(server.tokens[1], tkn().Rows[0]["token"].ToString());
        }

        [Fact]
        public void GetApiToken_with_a_wrong_secret_stores_and_keeps_no_token()
        {
            common.ClientSecret = "wrong";
            var seen = Dialogs.Run(() => common.GetApiToken());
            Assert.Contains("Error In Token Generator", string.Join("\n", seen));
            Assert.Equal(0, tkn().Rows.Count);
            Assert.Equal(string.Empty, common.Token);
        }

        [Fact]
        public void ApiCalls_logs_in_first_when_no_token_is_stored_then_posts_with_the_stored_token()
        {
            common.ClientSecret = "s3cret";
            Assert.Equal("{\"a\":1}", common.ApiCalls(URLManagement.ApiBaseUrl + "/api/Student", "{\"a\":1}"));
            Assert.Single(server.tokens);
            Assert.Equal("{\"b\":2}", common.ApiCalls(URLManagement.ApiBaseUrl + "/api/Student", "{\"b\":2}"));
            Assert.Single(server.tokens);
        }

        static string[] listed(bool is_entry, out App_Links links, frm_main main)
        {
            new d_connection().delete("DELETE FROM tkn");
            new d_connection().insert("INSERT INTO tkn (token,is_entry)VALUES('t','" + is_entry + "')");
            links = open<App_Links>(main, "Android application");
            ListView list = links.Controls.OfType<ListView>().Single();
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void App_Links_lists_its_items_by_is_entry_and_opens_the_chosen_screen_as_an_MDI_child()
        {
            using (frm_main main = new frm_main())
            {
                main.Show();
                App_Links links;
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, listed(false, out links, main));
                Assert.Equal(new[] { "1", "2", "5", "6", "7", "8", "9", "10", "11" }, listed(true, out links, main));
                ListView list = links.Controls.OfType<ListView>().Single();
                list.Items[6].Selected = true;
                call(links, "listView1_KeyPress", list, new KeyPressEventArgs((char)Keys.Enter));
                Assert.IsType<App_ManagetSubject>(main.ActiveMdiChild);
                list.Items[0].Selected = true;
                call(links, "listView1_MouseDoubleClick", list, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                App_Upload_Student upload = Assert.IsType<App_Upload_Student>(main.ActiveMdiChild);
                Assert.False(upload.is_app_students);
                Assert.Same(main, upload.MdiParent);
            }
        }
    }
}
