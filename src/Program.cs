/*
 * Starts the application. After the WinForms rendering defaults are set, the database file is
 * created when it is missing. The licence check must then pass before the main form runs, and any
 * failure ends the program with a message.
 */
using System;
using System.Windows.Forms;

namespace Talnero
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            connection.create_database();
            authore lic = new authore();
            if (!lic.check_valid(lic.GetID(lic.Getlincesday()), lic.is_year()))
            {
                int day = DateTime.Today.Day;
                string key = frm_licence.ask(lic.que(lic.GetID(day)));
                // A blank key ends the program without calling wirte_id, because the check
                // short-circuits.
                if (key == "" || !lic.wirte_id(key, day) || !lic.check_valid(lic.GetID(lic.Getlincesday()), lic.is_year()))
                {
                    MessageBox.Show("Invalid licence key.");
                    return;
                }
            }
            Application.Run(new frm_main());
        }
    }
}
