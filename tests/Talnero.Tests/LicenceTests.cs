using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Talnero;
using Talnero.report;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talnero.Tests
{
    public class LicenceTests
    {
        static authore no_key()
        {
            Registry.CurrentUser.CreateSubKey(authore.strPath).DeleteValue("Values", false);
            return new authore();
        }

        [Fact]
        public void GetID_gives_the_20_character_machine_code_and_que_its_5x4_form()
        {
            authore a = new authore();
            string id = a.GetID(5);
            Assert.Equal(20, id.Length);
            Assert.Equal(id.Substring(1, 2), id.Substring(17, 2));
            Assert.Equal(id, string.Concat(a.que(id)));
        }

        [Fact]
        public void A_stored_key_reads_back_through_Schoolcrypto_and_a_wrong_one_is_refused()
        {
            authore a = no_key();
            Assert.True(a.wirte_id("ABCDEFGHIJKLMNOPQRST", 7));
            Assert.Equal(7, a.Getlincesday());
            Assert.False(a.check_valid(a.GetID(a.Getlincesday()), a.is_year()));
            Assert.Equal("7,ABCDEFGHIJKLMNOPQRST", Schoolcrypto.Decrypt(a.strlince, true));
        }

        [Fact]
        public void The_check_fails_with_no_key_and_with_a_corrupt_stored_value()
        {
            authore a = no_key();
            Assert.Empty(Dialogs.Run(() => Assert.False(a.check_valid(a.GetID(a.Getlincesday()), a.is_year()))));
            Registry.CurrentUser.CreateSubKey(authore.strPath).SetValue("Values", "not a licence");
            bool valid = true;
            Assert.NotEmpty(Dialogs.Run(() => valid = a.check_valid(a.GetID(0), 1)));
            Assert.False(valid);
            Registry.CurrentUser.CreateSubKey(authore.strPath).DeleteValue("Values", false);
        }

        [Fact]
        public void Demo_date_and_flag_server_path_and_english_key_round_trip_through_the_registry()
        {
            authore a = new authore();
            a.set_demo_date();
            Assert.Equal(System.DateTime.Now.ToString("dd/MM/yyyy"), a.get_demo_date());
            a.set_demo_true("true");
            Assert.Equal("true", a.get_demo_is_true());
            a.set_server_path(@"C:\school");
            Assert.Equal(@"C:\school", a.get_server_path());
            Registry.CurrentUser.CreateSubKey(authore.eng_version_path).SetValue("Values", "ENG-KEY");
            Assert.Equal("ENG-KEY", a.english_version_key());
        }

        [Fact]
        public void The_start_with_no_key_shows_the_machine_code_and_ends_on_an_empty_or_wrong_key()
        {
            authore a = no_key();
            string code = string.Join("-", a.que(a.GetID(System.DateTime.Today.Day)));
            MethodInfo main = typeof(frm_main).Assembly.EntryPoint;
            var seen = Dialogs.Run(() => main.Invoke(null, null));
            Assert.Contains(code, string.Join("\n", seen));
            Assert.Contains("Invalid licence key.", string.Join("\n", seen));
            Assert.Null(Registry.CurrentUser.CreateSubKey(authore.strPath).GetValue("Values"));
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void Gujarati_rpt_turns_gujarati_digits_into_a_decimal_and_an_int_into_gujarati_digits()
        {
            Assert.Equal(12.5m, Gujarati_rpt.Parse("\u0AE7\u0AE8.\u0AEB"));
            Assert.Equal("\u0AE9\u0AE6\u0AEF", Gujarati_rpt.ToString(309));
        }
    }
}
