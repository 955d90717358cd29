/*
 * Manages this installation's licence and settings. It builds a machine code from processor and
 * board identifiers, turns that code into an expected key through character substitution grids,
 * and compares the result with a key stored encrypted under a current-user registry path. GetID
 * produces a 20-character code that embeds a two-letter day code. generate_keys maps each
 * character through a 26-by-21 grid from fill_arrays, whose row order depends on the licence tier
 * and whose column rotation depends on the day number. wirte_id stores "day,key" encrypted, and
 * Getlincesday, check_valid and is_year() decrypt and split that same record. Other registry keys
 * hold a database folder, a date and a flag, and two methods rewrite a Jet connection string in an
 * application config file.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Management;
using System.Text.RegularExpressions;
using System.Configuration;
using System.IO;

namespace Talnero
{
    /// <summary>
    /// Inherits from Schoolcrypto, whose static Encrypt and Decrypt are the only members of it used
    /// here; every registry access in the class goes through Registry.CurrentUser.
    /// </summary>
    class authore:Schoolcrypto
    {
        /// <summary>
        /// Registry key whose "Values" entry holds the encrypted licence record, laid out as day
        /// number, comma, key. wirte_id writes it, and Getlincesday, check_valid and the
        /// parameterless is_year read it back.
        /// </summary>
        public static string strPath = @"Software\Microsoft\Windows\CurrentVersion\install\drateno#123\Settings";
        /// <summary>
        /// Holds the database folder; check_file_exist appends a fixed database file name to
        /// whatever is stored here.
        /// </summary>
        public static string server_path = @"Software\Microsoft\Windows\CurrentVersion\install\path#1\Settings"; 
        /// <summary>
        /// Holds the date string written by set_demo_date and returned as-is by get_demo_date.
        /// </summary>
        public static string demo_path = @"Software\Microsoft\Windows\CurrentVersion\install\demo_values#1\Settings"; 
        /// <summary>
        /// Holds whatever string set_demo_true is given; nothing in this class parses it.
        /// </summary>
        public static string is_demo = @"Software\Microsoft\Windows\CurrentVersion\install\is_demo_values#1\Settings"; 
        /// <summary>
        /// Overwritten with the raw registry text by each read of strPath, and with the argument by
        /// is_year(string), so it reflects only the most recent such call.
        /// </summary>
        public  string strlince;
        /// <summary>
        /// Read only by english_version_key in this class; no method here writes it.
        /// </summary>
        public static string eng_version_path = @"Software\Microsoft\Windows\CurrentVersion\install\drateno_eng#123\Settings";
        /// <summary>
        /// OpenExeConfiguration with a string opens that executable path plus ".config", resolved
        /// against the working directory, so which file changes depends on where the process runs.
        /// </summary>
        public void set_connectoin_string(string con_path)
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration("Galdenor school.exe");
            var section = (System.Configuration.ConnectionStringsSection)config.GetSection("connectionStrings");
            // The attedance_sheet1 entry must already exist, because its ConnectionString is
            // replaced in place. The data source becomes the given folder, a backslash and a fixed
            // .mdb file name.
            section.ConnectionStrings["attedance_sheet1"].ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + con_path + @"\smrt school.mdb";
            config.Save();
         }

        /// <summary>
        /// Returns the stored value, or an empty string when it is absent or empty. CreateSubKey
        /// creates the key when it is missing, so even this read leaves the key behind, and a
        /// non-string registry value makes the cast throw.
        /// </summary>
        public string english_version_key()
        {
            string theLince = string.Empty;
            RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(eng_version_path);
            string strKey = (string)theKey.GetValue("Values");
            if (strKey == null || strKey == "")
            {
                theLince = string.Empty;
            }
            else
            {
                theLince = strKey;
            }
            return theLince;
        }

        /// <summary>
        /// Rewrites the same connection string in the running executable's own config, with both
        /// the folder and the file name supplied by the caller.
        /// </summary>
        public static void set_connectoin_string_set_change(string con_path, string db_file_name)
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            var section = (System.Configuration.ConnectionStringsSection)config.GetSection("connectionStrings");
            section.ConnectionStrings["attedance_sheet1"].ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + con_path + "\\" + db_file_name;
            // ForceSave together with Modified mode makes Save write the section. RefreshSection
            // makes later ConfigurationManager reads in this process see the new string instead of
            // the cached copy.
            section.SectionInformation.ForceSave = true;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("connectionStrings");
        }
        /// <summary>
        /// Stores the folder exactly as given; get_server_path and check_file_exist read it back
        /// unchanged.
        /// </summary>
        public void set_server_path(string path)
        {
            RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(server_path); //loads into registry
            theKey.SetValue("Values", path);
         
        }
        /// <summary>
        /// The slash in the custom format stands for the current culture's date separator, so a
        /// culture with another separator stores that character instead. Anything parsing
        /// get_demo_date must expect the same day, month, year order.
        /// </summary>
        public void set_demo_date()
        {
            RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(demo_path); //loads into registry
            theKey.SetValue("Values",DateTime.Now.ToString("dd/MM/yyyy").ToString());

        }
        /// <summary>
        /// Stores the caller's string unchanged; no validation or conversion is done.
        /// </summary>
        public void set_demo_true(string tru_or_false)
        {
            RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(is_demo); //loads into registry
            theKey.SetValue("Values",tru_or_false);

        }
        /// <summary>
        /// Returns null when no date has been stored; the key itself is created on first call.
        /// </summary>
        public string get_demo_date()
        {
            RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(demo_path); //loads into registry
            return (string)theKey.GetValue("Values");

        }
        /// <summary>
        /// Returns the stored flag string or null; callers do their own comparison, since no
        /// conversion to bool happens here.
        /// </summary>
        public string get_demo_is_true()
        {
            RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(is_demo); //loads into registry
            return (string)theKey.GetValue("Values");

        }
        /// <summary>
        /// Returns the stored folder, or null when set_server_path has never run for this user.
        /// </summary>
        public string get_server_path()
        {
            RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(server_path); //loads into registry
            return (string)theKey.GetValue("Values");

        }
        /// <summary>
        /// DeleteSubKey with default arguments throws when the key does not exist and also when it
        /// has subkeys, so calling this before any path was saved raises an exception.
        /// </summary>
        public void delete_path()
        {
            Registry.CurrentUser.DeleteSubKey(server_path);
        }
        /// <summary>
        /// Tests for the database file inside the saved folder. A null folder concatenates as an
        /// empty string, so the test then looks for the file at the root of the current drive.
        /// </summary>
        public bool check_file_exist()
        {
            string data_con = get_server_path();
            if (File.Exists(data_con + "\\galdenor school.mdb"))
             {
                return true;
            }
            else
            {
                return false;
            }



        }
        /// <summary>
        /// Builds the machine code from two hardware identifiers and a day number. Normally the
        /// processor part gives 10 characters and the board part at least 10; the total is cut to
        /// 16, and the two-letter day code is inserted twice, giving 20 characters. mack_replace
        /// and upper-casing follow.
        /// </summary>
        public string  GetID(int day)
        {
            string ID = string.Empty; //Processor ID of the machine.
            string product_bpid = string.Empty; //Gets Product ID of the motherboard.
            string strValueData = string.Empty; //string that stores each id derived.
            string unique_key = string.Empty;
            try
            {
                // If the call throws, ID stays empty and the fixed 10-character fallback below is
                // used.
                ID = HardwareInfo.GetProcessorId().Trim(); //Assigns the processor ID to ID.
            }
            catch
            {
            }
         
             // Only IDs longer than 10 characters contribute, as their first five plus last five
             // characters; for example "ABCDE12345XYZ" yields "ABCDE" plus "45XYZ", 10 characters.
             if (ID.Length > 10)
            {
                try
                {
                    unique_key = ID.Substring(0, 5);
                    unique_key += ID.Substring((ID.Length - 5), 5);
                }
                catch
                {
                    unique_key = "ZEF8TT9J4R";
                }

            }
            else
            {
                unique_key = "ZEF8TT9J4R";
            }
            try
            {
                // A failing call leaves product_bpid empty, which selects the fixed 10-character
                // suffix in the else branch.
                product_bpid = HardwareInfo.GetBoardProductId().Trim(); //Assigns the Product ID to board_productid.
            }
            catch 
            {
            }
            // The length test runs before special characters are stripped, so an ID made only of
            // punctuation passes here but adds nothing after cleaning.
            if (product_bpid.Length > 0)
            {
                product_bpid = RemoveSpecialCharacters(product_bpid);
                // Cleaned IDs of 1 to 9 characters get a fixed suffix whose length brings them to
                // exactly 10; longer IDs are appended whole and trimmed by the 16-character cut.
                if (product_bpid.Length < 10)
                {
                    if (product_bpid.Length == 1)
                    {
                        product_bpid += "JBN9EW82Q";
                    }
                    else if (product_bpid.Length == 2)
                    {
                        product_bpid += "JRT9EW82";
                    }
                    else if (product_bpid.Length == 3)
                    {
                        product_bpid += "QX23RT7";
                    }
                    else if (product_bpid.Length == 4)
                    {
                        product_bpid += "YTUPZ5";
                    }
                    else if (product_bpid.Length == 5)
                    {
                        product_bpid += "BC8PI";
                    }
                    else if (product_bpid.Length == 6)
                    {
                        product_bpid += "IZAS";
                    }
                    else if (product_bpid.Length == 7)
                    {
                        product_bpid += "4ER";
                    }
                    else if (product_bpid.Length == 8)
                    {
                        product_bpid += "ER";
                    }
                    else if (product_bpid.Length == 9)
                    {
                        product_bpid += "J";
                    }
                }
                // With a 3-character board ID such as "K7Q", the padded 10 characters follow the
                // 10 processor characters, giving 20 before the cut.
                unique_key += product_bpid;
            }
            else
            {
                unique_key += "QPW7D5Z18H";
            }
            // Keeps the first 16 characters: normally the 10 processor characters and the first 6
            // of the board part.
            if (unique_key.Length > 16)
            {
                int rem_lenth = unique_key.Length - 16;
                unique_key = unique_key.Remove(16, rem_lenth);
            }
    
            // The day code goes before the characters at indexes 1 and 15. With day 1 and a
            // 16-character key "A" through "P", the result is A, AZ, B through O, AZ, P, which is
            // 20 characters. An empty day code from an out-of-range day leaves the 16 characters
            // unchanged.
            for (int i = 0; i < unique_key.Length; i++)
            {
                if (i == 1 || i == 15)
                {
                    strValueData += getDayValue(day);
                    strValueData += unique_key.Substring(i, 1);
                }
                else
                {
                    strValueData += unique_key.Substring(i, 1);
                }
             
               

            }//end of loop
       
          
            // mack_replace reads exactly five 4-character groups, which matches the 20 characters
            // produced in the normal case.
            strValueData = mack_replace(strValueData);
            return strValueData.ToUpper();

        }//end of GetID() method.
        /// <summary>
        /// Maps days 1 to 31 to fixed two-letter codes; any other number returns an empty string,
        /// so GetID then inserts nothing.
        /// </summary>
        private string getDayValue(int day)
        {
            string loadday = string.Empty;
            if (day == 1)
            {
                loadday = "AZ";
            }
            else if (day == 2)
            {
                loadday = "BY";
            }
            else if (day == 3)
            {
                loadday = "CX";
            }
            else if (day == 4)
            {
                loadday = "DW";
            }
            else if (day == 5)
            {
                loadday = "EV";
            }
            else if (day == 6)
            {
                loadday = "FU";
            }
            else if (day == 7)
            {
                loadday = "GT";
            }
            else if (day == 8)
            {
                loadday = "HS";
            }
            else if (day == 9)
            {
                loadday = "IR";
            }
            else if (day == 10)
            {
                loadday = "JQ";
            }
            else if (day == 11)
            {
                loadday = "KP";
            }
            else if (day == 12)
            {
                loadday = "LO";
            }
            else if (day == 13)
            {
                loadday = "MN";
            }
            else if (day == 14)
            {
                loadday = "NM";
            }
            else if (day == 15)
            {
                loadday = "OL";
            }
            else if (day == 16)
            {
                loadday = "PK";
            }
            else if (day == 17)
            {
                loadday = "QJ";
            }
            else if (day == 18)
            {
                loadday = "RI";
            }
            else if (day == 19)
            {
                loadday = "SH";
            }
            else if (day == 20)
            {
                loadday = "TG";
            }
            else if (day == 21)
            {
                loadday = "UF";
            }
            else if (day == 22)
            {
                loadday = "VE";
            }
            else if (day == 23)
            {
                loadday = "WD";
            }
            else if (day == 24)
            {
                loadday = "XC";
            }
            else if (day == 25)
            {
                loadday = "YB";
            }
            else if (day == 26)
            {
                loadday = "ZA";
            }
            else if (day == 27)
            {
                loadday = "BA";
            }
            else if (day == 28)
            {
                loadday = "BB";
            }
            else if (day == 29)
            {
                loadday = "BC";
            }
            else if (day == 30)
            {
                loadday = "BD";
            }
            else if (day == 31)
            {
                loadday = "BE";
            }

            return loadday;
        }

        /// <summary>
        /// Returns the number before the first comma in the decrypted licence record, which
        /// wirte_id stored from its day argument. A missing registry value gives 0 silently. A
        /// decryption or parse exception shows its message in a message box and also gives 0.
        /// </summary>
        public int Getlincesday()
        {
            int month = 0;
            try
            {
                RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strPath); //loads into registry
                strlince = (string)theKey.GetValue("Values");

                if (strlince != null)
                {
                    month = 0;
                    // Only a null result is treated as empty here; an empty string reaches
                    // int.Parse, throws, and ends in the message box.
                    string x = Schoolcrypto.Decrypt(strlince.Trim(), true);

                    try
                    {
                        if (x != null)
                        {
                            // Only the first field is used, so a record without a comma still
                            // parses if it is a whole number.
                            string[] n = x.Split(new char[] { ',' });
                            month = int.Parse(n[0]);
                        }
                        else
                        {
                            month = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                        month = 0;
                    }
                }
                else
                {
                    month = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                month = 0;
            }

            return month; //Returns the day number stored with the lince key in the registry.

        }

        /// <summary>
        /// Recomputes the expected key from the machine code hid, the day number stored in the
        /// record and the tier, then compares it, trimmed, with the key part of the record. A
        /// missing value, an empty decrypted string or any exception gives false, and exceptions
        /// also show a message box.
        /// </summary>
        public bool check_valid(string hid,int is_year)
            {
                bool isValid = false;

                try
                {

                    RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strPath); //loads into registry
                    strlince = (string)theKey.GetValue("Values");

                    if (strlince == null)
                    {
                        isValid = false; //Returns false if the lince is left empty.
                    }
                    else
                    {

                        string x = Schoolcrypto.Decrypt(strlince.Trim(), true);

                        try
                        {
                            if (x != "")
                            {
                                // A record without a comma makes n[1] throw, which the inner catch
                                // turns into a message box and false.
                                string[] n = x.Split(new char[] { ',' });
                                int month=int.Parse(n[0]);
                                string giv_lince = n[1].Trim();
                                if (is_year == 1)
                                {
                                    // Tier 1 and tier 2 keys carry fixed markers at indexes 1 and
                                    // 18, so the same markers are stamped onto the generated key
                                    // before comparing; any other tier compares the raw generated
                                    // key.
                                    if (replacemethod(generate_keys(hid, month, is_year).Trim()) == giv_lince.Trim())
                                    {
                                        isValid = true; //Returns true if it matches the generated line.
                                    }

                                    else
                                    {
                                        isValid = false; //Returns false if it did not match the generated line.
                                    }
                                }
                                else if (is_year == 2)
                                {
                                    if (replacemethod2(generate_keys(hid, month, is_year).Trim()) == giv_lince.Trim())
                                    {
                                        isValid = true; //Returns true if it matches the generated line.
                                    }

                                    else
                                    {
                                        isValid = false; //Returns false if it did not match the generated line.
                                    }
                                }
                                else
                                {
                                    if (generate_keys(hid, month, is_year).Trim() == giv_lince.Trim())
                                    {
                                        isValid = true; //Returns true if it matches the generated line.
                                    }

                                    else
                                    {
                                        isValid = false; //Returns false if it did not match the generated line.
                                    }
                                }

                            }
                            else
                            {
                                isValid = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message.ToString());
                            isValid = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                    isValid = false;
                }
                return isValid;
            }//end of checkvalid() method.

        /// <summary>
        /// Overwrites the characters at indexes 1 and 18 with '1' and '9', the tier-1 markers that
        /// is_year tests. The string must have at least 19 characters or Remove throws.
        /// </summary>
        public string replacemethod(string hid)
        {
            hid = hid.Remove(1, 1);
            hid = hid.Insert(1, "1");
            hid = hid.Remove(18, 1);
            hid = hid.Insert(18, "9");
            return hid;
        }
        /// <summary>
        /// Same as replacemethod but writes '8' and '4', the tier-2 markers.
        /// </summary>
        public string replacemethod2(string hid)
        {
            hid = hid.Remove(1, 1);
            hid = hid.Insert(1, "8");
            hid = hid.Remove(18, 1);
            hid = hid.Insert(18, "4");
            return hid;
        }

        /// <summary>
        /// Stores day and key as "day,key", encrypted, under strPath, replacing any earlier record.
        /// Readers split on commas and take fields 0 and 1, so a key containing a comma would be
        /// cut at it. Returns false and shows the message when encryption or the registry write
        /// throws.
        /// </summary>
        public bool wirte_id(string lince, int day)
            {
                bool isvalid = false; //Boolean to specify whether the lince was written.
                try
                {                                          
                    string x = Schoolcrypto.Encrypt(day.ToString()+","+lince, true);
                    RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strPath);  // loads into registry
                    theKey.SetValue("Values", x.Trim());
                    isvalid = true; //Returns true if the lince was written.
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                    isvalid = false; //Returns false if writing the lince failed.
                }

                return isvalid;
            }//end of wirte_id() method.


        public string [] que(string hid)
            {
                // Input shorter than 20 characters throws; characters past the twentieth are
                // ignored.
                return new string[5] { hid.Substring(0, 4), hid.Substring(4, 4), hid.Substring(8, 4), hid.Substring(12, 4), hid.Substring(16, 4) };
            }//end of que() method.

        //Function to remove unwanted characters in the string.
        public static string RemoveSpecialCharacters(string str)
            {
        
                // Keeps only ASCII letters and digits, so spaces and accented letters are dropped
                // as well. The static Replace caches the compiled pattern between calls.
                return Regex.Replace(str, "[^a-zA-Z0-9]+", "", RegexOptions.Compiled);
            }//end of RemoveSpecialCharacters() method.

        /// <summary>
        /// Replaces colons with a different fixed character in each 4-character group; for example
        /// "AB:D" in the first group becomes "ABAD". Input shorter than 20 characters makes a
        /// Substring throw, and the empty catch then returns only the groups already built.
        /// Characters after the twentieth are dropped.
        /// </summary>
        public string mack_replace(string hid)
        {
            string arr = string.Empty;
            try
            {
                arr += hid.Substring(0, 4).Replace(":", "A");
                arr += hid.Substring(4, 4).Replace(":", "M");
                arr += hid.Substring(8, 4).Replace(":", "9");
                arr += hid.Substring(12, 4).Replace(":", "2");
                arr += hid.Substring(16, 4).Replace(":", "J");
                arr = arr.Replace(":", "J");
            }
            catch { }
            return arr;
        }
        /// <summary>
        /// Reports true when index 1 holds the digit 1 or index 18 holds 9; unlike is_year, which
        /// needs both markers, one is enough here. A non-digit at index 1 throws before index 18 is
        /// tested, so such a key returns false.
        /// </summary>
        public bool is_yearbeforeinsert(string hid)
        {
            bool is_yearbeforeinsert = false;
            try
            {

                if (int.Parse(hid.Substring(1, 1)) == 1 || int.Parse(hid.Substring(18, 1)) == 9)
                {
                    is_yearbeforeinsert = true;
                }
                else
                {
                    is_yearbeforeinsert = false;
                }
            }
            catch
            {
                is_yearbeforeinsert = false;
            }
            return is_yearbeforeinsert;
        }
        /// <summary>
        /// Reads the SerialNumber of each Win32_BaseBoard instance through WMI, with spaces removed
        /// and upper-cased. When several instances exist the last one wins, and an instance whose
        /// value is null resets the result to empty.
        /// </summary>
        private string get_mac_address()
        {
            string processorName = string.Empty;
            
            try
            {
                 //Find motherboard serial number.
                 ManagementClass mc = new ManagementClass("Win32_BaseBoard");
                 ManagementObjectCollection moc = mc.GetInstances();
                 foreach (ManagementObject mo in moc)
                 {
                     try
                     {
                         processorName = mo.Properties["SerialNumber"].Value.ToString().Replace(" ", "").ToUpper();
                     }
                     catch
                     {
                         processorName = string.Empty;
                     }
                 }
            }
            catch
            {
                processorName = string.Empty;
            }
            return RemoveSpecialCharacters(processorName);
        }
        /// <summary>
        /// Classifies the stored licence key by its markers: '1' at index 1 with '9' at index 18
        /// gives 1, '8' with '4' gives 2, and anything else gives 3. No stored value, an empty
        /// decrypted string or an exception while decrypting or splitting gives 1.
        /// </summary>
        public int is_year()
        {
            int is_year = 1; 
       
            try
            {
                RegistryKey theKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strPath); //loads into registry
                strlince = (string)theKey.GetValue("Values");

                if (strlince == null)
                {
                    is_year = 1; 
                }
                else
                {

                    try
                    {
                        string x = Schoolcrypto.Decrypt(strlince.Trim(), true);
                        if (x != "")
                        {
                            string[] n = x.Split(new char[] { ',' });
                            int month = int.Parse(n[0]);
                            string giv_lince = n[1].Trim();
                            try
                            {
                               
                                // Both markers must match. A non-digit at either index, or a key
                                // shorter than 19 characters, throws, and the catch below
                                // classifies the key as 3.
                                if ((int.Parse(giv_lince.Substring(1, 1)) == 1) && (int.Parse(giv_lince.Substring(18, 1)) == 9))
                                {


                                    is_year = 1;
                                }
                                else if ((int.Parse(giv_lince.Substring(1, 1)) == 8) && (int.Parse(giv_lince.Substring(18, 1)) == 4))
                                {

                                    is_year = 2;
                                }
                                else
                                {
                                    is_year = 3;
                                }

                            }
                            catch
                            {
                                is_year = 3;
                            }






                        }
                        else
                        {
                            is_year = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                        is_year = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                is_year = 1;
            }
            return is_year;
        }//end of is_year() method.
        /// <summary>
        /// Applies the same marker test to a key passed in directly, with no registry read or
        /// decryption, and stores the argument in strlince. A null key gives 1. The inner catch
        /// already returns 3 for any failure of the marker test.
        /// </summary>
        public int is_year(string linces_key)
        {
            int is_year = 1;
         

            try
            {

                strlince = linces_key;

                if (strlince == null)
                {
                    is_year = 1;
                }
                else
                {

                    try
                    {
                        string x = strlince;

                            try
                            {
                                if ((int.Parse(x.Substring(1, 1)) == 1) && (int.Parse(x.Substring(18, 1)) == 9))
                                {


                                    is_year = 1;
                                }
                                else if ((int.Parse(x.Substring(1, 1)) == 8) && (int.Parse(x.Substring(18, 1)) == 4))
                                {

                                    is_year = 2;
                                }
                                else
                                {
                                    is_year = 3;
                                }

                            }
                            catch
                            {
                                is_year = 3;
                            }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                        is_year = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                is_year = 1;
            }
            return is_year;
        }//end of is_year() method.
        /// <summary>
        /// Maps each character of hid through the grid. A digit d at position i takes the cell in
        /// row d, column i+1; for example a leading "3" becomes row 3, column 1. Any other
        /// character is searched for in column i+1 and replaced by column 0 of its row. Since the
        /// grid has only columns 1 to 20 for positions, hid may have at most 20 characters or
        /// indexing throws.
        /// </summary>
        public string generate_keys(string hid,int day,int is_year)
        {
            string[,] twoDimension = fill_arrays(day,is_year);
            string arr = "";

            for (int i = 0; i < hid.Length; i++)
            {
                string val = hid.Substring(i, 1);
                if (is_num(val) == true)
                {
                    arr += twoDimension[int.Parse(val), i + 1].ToString();
                }
                else
                {
                    arr +=find_char(twoDimension, i + 1, val);
                }
               
            }
            return arr;
        }
        /// <summary>
        /// Scans all 26 rows of one column and returns column 0 of the last row whose cell equals
        /// val, because the loop does not stop early. No match returns an empty string, which makes
        /// the generated key shorter than hid.
        /// </summary>
        private string find_char(string[,] arr, int col, string val)
        {
            string g = "";
            for (int j = 0; j <= 25; j++)
            {
                if (arr[j, col].ToString().Trim() == val)
                {
                    g = arr[j, 0].ToString();
                }
            }//end of loop
            return g;
        }
        /// <summary>
        /// Used on single characters, so only 0 to 9 count as numbers. Convert.ToInt32 returns 0
        /// for a null string, so null also counts as a number.
        /// </summary>
        public static bool is_num(string theValue)
        {
            try
            {
                Convert.ToInt32(theValue);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Builds a 26-by-21 grid. Each row comes from the table chosen by the tier: 1
        /// get_line_year, 2 get_line_year1, 3 get_line. Column 0 keeps the row's first character,
        /// and columns 1 to 20 take characters 1 to 20 rotated to begin at get_start_col(day). Any
        /// other tier leaves the row string empty, so the first Substring throws.
        /// </summary>
        public string[,] fill_arrays(int day,int is_year)
        {
            string[,] array = new string[26,21];
            int sumi = get_start_col(day);
            string strValueData = string.Empty;
         

            for (int i = 0; i <= 25; i++)
            {
                if (is_year == 1)
                {
                    strValueData = get_line_year( i);

                }
                else if (is_year == 2)
                {
                    strValueData = get_line_year1( i);

                }
                else if (is_year == 3)
                {
                    strValueData = get_line( i);

                }

                // sumi wraps from 20 back to 1, and each row consumes exactly 20 positions, so it
                // returns to its starting value and every row uses the same rotation. With day 1
                // the start is 19: column 1 takes character 19, column 2 character 20, column 3
                // character 1, and column 20 character 18.
                for (int x = 0; x <= 20; x++)
                {
                    if (x == 0)
                    {
                        array[i, x] = strValueData.Substring(x, 1);
                    }
                    else
                    {
                        if (sumi == 20)
                        {
                            array[i, x] = strValueData.Substring(sumi, 1);
                            sumi = 1;
                        }
                        else
                        {
                            array[i, x] = strValueData.Substring(sumi, 1);
                            sumi = sumi + 1;
                        }
                       
                    }
                    
                }//columns
            }//lines

            return array;
        }//end of fill_arrays() method.

        /// <summary>
        /// Gives the rotation start, between 1 and 20, for days 1 to 31; several days share a
        /// start, for example days 3 and 21 both give 5. Any other number gives 0, so row 0's
        /// column 1 repeats its column-0 character and later rows rotate from 20.
        /// </summary>
        public int get_start_col(int day)
        {

            int strValueData = 0;
            if (day == 1)
            {
                strValueData = 19;
            }
            else if (day == 2)
            {
                strValueData = 20;
            }
            else if (day == 3)
            {
                strValueData = 5;
            }
            else if (day == 4)
            {
                strValueData = 10;
            }
            else if (day == 5)
            {
                strValueData = 16;
            }

            else if (day == 6)
            {
                strValueData = 7;
            }
            else if (day == 7)
            {
                strValueData = 14;
            }
            else if (day == 8)
            {
                strValueData = 13;
            }
            else if (day == 9)
            {
                strValueData = 12;
            }
            else if (day == 10)
            {
                strValueData = 11;
            }
            else if (day == 11)
            {
                strValueData = 17;
            }

            else if (day == 12)
            {
                strValueData = 9;
            }
            else if (day == 13)
            {
                strValueData = 8;
            }
            else if (day == 14)
            {
                strValueData = 15;
            }
            else if (day == 15)
            {
                strValueData = 6;
            }
            else if (day == 16)
            {
                strValueData = 18;
            }

            else if (day == 17)
            {
                strValueData = 4;
            }
            else if (day == 18)
            {
                strValueData = 1;
            }
            else if (day == 19)
            {
                strValueData = 2;
            }
            else if (day == 20)
            {
                strValueData = 3;
            }
            else if (day == 21)
            {
                strValueData = 5;
            }
            else if (day == 22)
            {
                strValueData = 6;
            }
            else if (day == 23)
            {
                strValueData = 7;
            }
            else if (day == 24)
            {
                strValueData = 8;
            }
            else if (day == 25)
            {
                strValueData = 9;
            }
            else if (day == 26)
            {
                strValueData = 10;
            }
            else if (day == 27)
            {
                strValueData = 14;
            }
            else if (day == 28)
            {
                strValueData = 12;
            }
            else if (day == 29)
            {
                strValueData = 13;
            }
            else if (day == 30)
            {
                strValueData = 11;
            }
            else if (day == 31)
            {
                strValueData = 15;
            }
         
        

            return strValueData;
        }
        /// <summary>
        /// Tier-3 table: rows 0 to 25 are fixed 21-character strings. Any other index returns an
        /// empty string, which fill_arrays cannot slice.
        /// </summary>
        private string get_line(int lineNo)
        {
            string line=string.Empty;
            if (lineNo == 0)
            { //1
                line = "DXHAQNYTEBHCFZEGFPUBY";
            }
            else if (lineNo == 1)
            { //2
                line = "1LVOEBMHSPVQTNSUTDIPM";
            }
            else if (lineNo == 2)
            { //3
                line = "7JTMCZKFQNTORLQSRBGNK";
            }
            else if (lineNo == 3)
            { //4
                line = "BVFYOLWRCZFADXCEDNSZW";
            }
            else if (lineNo == 4)
            { //5
                line = "9TDWMJUPAXDYBVACBLQXU";
            }

            else if (lineNo == 5)
            { //6
                line = "5PZSIFQLWTZUXRWYXHMTQ";
            }
            else if (lineNo == 6)
            { //7
                line = "6QATJGRMXUAVYSXZYINUR";
            }
            else if (lineNo == 7)
            { //8
                line = "7RBUKHSNYVBWZTYAZJOVS";
            }
            else if (lineNo == 8)
            { //9
                line = "8SCVLITOZWCXAUZBAKPWT";
            }
            else if (lineNo == 9)
            { //10
                line = "4OYRHEPKVSYTWQVXWGLSP";
            }

            else if (lineNo == 10)
            { //11
                line = "4GQJZWHCNKQLOINPOYDKH";
            }
            else if (lineNo == 11)
            { //12
                line = "3FPIYVGBMJPKNHMONXCJG";
            }
            else if (lineNo == 12)
            { //13
                line = "CWGZPMXSDAGBEYDFEOTAX";
            }
            else if (lineNo == 13)
            { //14
                line = "0KUNDALGROUPSMRTSCHOL";
            }
            else if (lineNo == 14)
            { //15
                line = "1DNGWTEZKHNILFKMLVAHE";
            }

            else if (lineNo == 15)
            { //16
                line = "FZJCSPAVGDJEHBGIHRWDA";
            }
            else if (lineNo == 16)
            { //17
                line = "6ISLBYJEPMSNQKPRQAFMJ";
            }
            else if (lineNo == 17)
            { //18
                line = "HBLEURCXIFLGJDIKJTYFC";
            }
            else if (lineNo == 18)
            { //19
                line = "ICMFVSDYJGMHKEJLKUZGD";
            }
            else if (lineNo == 19)
            { //20
                line = "2EOHXUFALIOJMGLNMWBIF";
            }

            else if (lineNo == 20)
            { //21
                line = "EYIBROZUFCIDGAFHGQVCZ";
            }
            else if (lineNo == 21)
            { //22
                line = "5HRKAXIDOLRMPJOQPZELI";
            }
            else if (lineNo == 22)
            { //23
                line = "AUEXNKVQBYEZCWBDCMRYV";
            }


            else if (lineNo == 23)
            { //24
                line = "3NXQGDOJURXSVPUWVFKRO";
            }
            else if (lineNo == 24)
            { //25
                line = "GAKDTQBWHEKFICHJISXEB";
            }
            else if (lineNo == 25)
            { //26
                line = "2MWPFCNITQWRUOTVUEJQN";
            }



            return line;
        }

        /// <summary>
        /// Tier-1 table holding the same 26 rows as get_line at different indexes, so the grid it
        /// yields differs only in row order. Indexes outside 0 to 25 return an empty string.
        /// </summary>
        private string get_line_year(int lineNo)
        {
            string line = "";
            if (lineNo == 0)
            { //1
                line = "2EOHXUFALIOJMGLNMWBIF";
            }
            else if (lineNo == 25)
            { //2
                line = "HBLEURCXIFLGJDIKJTYFC";
            }
            else if (lineNo == 24)
            { //3
                line = "7JTMCZKFQNTORLQSRBGNK";
            }
            else if (lineNo == 23)
            { //4
                line = "3NXQGDOJURXSVPUWVFKRO";
            }
            else if (lineNo == 22)
            { //5
                line = "9TDWMJUPAXDYBVACBLQXU";
            }

            else if (lineNo == 21)
            { //6
                line = "1LVOEBMHSPVQTNSUTDIPM";
            }
            else if (lineNo == 20)
            { //7
                line = "AUEXNKVQBYEZCWBDCMRYV";
            }
            else if (lineNo == 19)
            { //8
                line = "7RBUKHSNYVBWZTYAZJOVS";
            }
            else if (lineNo == 18)
            { //9
                line = "8SCVLITOZWCXAUZBAKPWT";
            }
            else if (lineNo == 17)
            { //10
                line = "BVFYOLWRCZFADXCEDNSZW";
            }

            else if (lineNo == 16)
            { //11
                line = "6QATJGRMXUAVYSXZYINUR";
            }
            else if (lineNo == 15)
            { //12
                line = "5PZSIFQLWTZUXRWYXHMTQ";
            }
            else if (lineNo == 14)
            { //13
                line = "CWGZPMXSDAGBEYDFEOTAX";
            }
            else if (lineNo == 13)
            { //14
                line = "GAKDTQBWHEKFICHJISXEB";
            }
            else if (lineNo == 12)
            { //15
                line = "4OYRHEPKVSYTWQVXWGLSP";
            }

            else if (lineNo == 11)
            { //16
                line = "FZJCSPAVGDJEHBGIHRWDA";
            }
            else if (lineNo == 10)
            { //17
                line = "2MWPFCNITQWRUOTVUEJQN";
            }
            else if (lineNo == 9)
            { //18
                line = "EYIBROZUFCIDGAFHGQVCZ";
            }
            else if (lineNo == 8)
            { //19
                line = "DXHAQNYTEBHCFZEGFPUBY";
            }
            else if (lineNo == 7)
            { //20
                line = "1DNGWTEZKHNILFKMLVAHE";
            }

            else if (lineNo == 6)
            { //21
                line = "ICMFVSDYJGMHKEJLKUZGD";
            }
            else if (lineNo == 5)
            { //22
                line = "3FPIYVGBMJPKNHMONXCJG";
            }
            else if (lineNo == 4)
            { //23
                line = "5HRKAXIDOLRMPJOQPZELI";
            }
            else if (lineNo == 3)
            { //24
                line = "4GQJZWHCNKQLOINPOYDKH";
            }
            else if (lineNo == 2)
            { //25
                line = "0KUNDALGROUPSMRTSCHOL";
            }
            else if (lineNo == 1)
            { //26
                line = "6ISLBYJEPMSNQKPRQAFMJ";
            }
            return line;
        }
        /// <summary>
        /// Tier-2 table, another reordering of the get_line rows. Because row order differs by
        /// tier, generate_keys yields different keys for the same machine code and day.
        /// </summary>
        private string get_line_year1(int lineNo)
        {
            string line = "";
            if (lineNo == 18)
            { //1
                line = "8SCVLITOZWCXAUZBAKPWT";
            }
            else if (lineNo == 19)
            { //2
                line = "2EOHXUFALIOJMGLNMWBIF";
            }
            else if (lineNo == 0)
            { //3
                line = "3NXQGDOJURXSVPUWVFKRO";
            }
            else if (lineNo == 21)
            { //4
                line = "2MWPFCNITQWRUOTVUEJQN";
            }
            else if (lineNo == 22)
            { //5
                line = "GAKDTQBWHEKFICHJISXEB";
            }

            else if (lineNo == 11)
            { //6
                line = "4OYRHEPKVSYTWQVXWGLSP";
            }
            else if (lineNo == 24)
            { //7
                line = "7RBUKHSNYVBWZTYAZJOVS";
            }
            else if (lineNo == 25)
            { //8
                line = "6QATJGRMXUAVYSXZYINUR";
            }
            else if (lineNo == 20)
            { //9
                line = "9TDWMJUPAXDYBVACBLQXU";
            }
            else if (lineNo == 1)
            { //10
                line = "1LVOEBMHSPVQTNSUTDIPM";
            }

            else if (lineNo == 2)
            { //11
                line = "CWGZPMXSDAGBEYDFEOTAX";
            }
            else if (lineNo == 3)
            { //12
                line = "EYIBROZUFCIDGAFHGQVCZ";
            }
            else if (lineNo == 4)
            { //13
                line = "AUEXNKVQBYEZCWBDCMRYV";
            }
            else if (lineNo == 5)
            { //14
                line = "1DNGWTEZKHNILFKMLVAHE";
            }
            else if (lineNo == 6)
            { //15
                line = "BVFYOLWRCZFADXCEDNSZW";
            }

            else if (lineNo == 7)
            { //16
                line = "ICMFVSDYJGMHKEJLKUZGD";
            }
            else if (lineNo == 8)
            { //17
                line = "7JTMCZKFQNTORLQSRBGNK";
            }
            else if (lineNo == 9)
            { //18
                line = "5PZSIFQLWTZUXRWYXHMTQ";
            }
            else if (lineNo == 10)
            { //19
                line = "FZJCSPAVGDJEHBGIHRWDA";
            }
            else if (lineNo == 23)
            { //20
                line = "3FPIYVGBMJPKNHMONXCJG";
            }

            else if (lineNo == 12)
            { //21
                line = "0KUNDALGROUPSMRTSCHOL";
            }
            else if (lineNo == 13)
            { //22
                line = "4GQJZWHCNKQLOINPOYDKH";
            }
            else if (lineNo == 14)
            { //23
                line = "6ISLBYJEPMSNQKPRQAFMJ";
            }
            else if (lineNo == 15)
            { //24
                line = "5HRKAXIDOLRMPJOQPZELI";
            }
            else if (lineNo == 16)
            { //25
                line = "HBLEURCXIFLGJDIKJTYFC";
            }
            else if (lineNo == 17)
            { //26
                line = "DXHAQNYTEBHCFZEGFPUBY";
            }
            return line;
        }
    }//end of authore class.
}//end of namespace.
