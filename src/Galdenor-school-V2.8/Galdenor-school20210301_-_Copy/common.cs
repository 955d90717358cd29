/*
 * Shared static helpers for a Windows Forms client: settings read from the application
 * configuration, building export image paths, reading a file into bytes, appending timestamped
 * lines to two text logs, and calling a JSON web API with a token. GetApiToken posts the
 * configured client ID and secret to the authenticate URL, splits the comma-separated reply, and
 * keeps the token both in the static Token field and in the tkn table. ApiCalls reloads Token from
 * that table, then posts with the token in a SmartToken header. Only when no token is available
 * does it call GetApiToken and try once more.
 */
using System;
using System.Linq;
using System.Text;

using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Security;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO.Ports;

namespace Talnero
{
    public static class common
    {
        /// <summary>
        /// Empty means no token is known yet; ApiCalls uses that to decide whether to authenticate
        /// first.
        /// </summary>
        public static string Token = string.Empty;
        public static string ClientID = System.Configuration.ConfigurationManager.AppSettings["ClientID"] ?? string.Empty;
        public static string ClientSecret = System.Configuration.ConfigurationManager.AppSettings["ClientSecret"] ?? string.Empty;
        /// <summary>
        /// A missing setting yields 0, but a non-numeric value makes int.Parse throw while the
        /// class is being initialized, so no member of this class can then be used.
        /// </summary>
        public static int SchoolMasterId = int.Parse(System.Configuration.ConfigurationManager.AppSettings["SchoolMasterId"] ?? "0");
        public static bool AttendanceSyn = default(bool);
        public static bool TestSyn = default(bool);
        public static bool App_radio_WebAPP = false;
        public static string App_radio_WebAPP_Label = "Web && Android";
        public static string App_radio_APP_Label = "Only Android";

        public static bool IsWa =true;
        public static String ActionInsert = "Insert";
        public static string ActionUpdate = "Update";
        public static string ActionDelete = "Delete";
        
      
    

        public static string GetImagePath(string student_id)
        {
            string imagepath, pathNam, dirpath;
            dirpath = globel_variable.start_up_path + @"\Export";
            // Appending the current tick count gives repeated exports for the same student
            // distinct names, e.g. "12" plus the ticks plus ".png".
            pathNam = student_id + System.DateTime.Now.Ticks+".png";
            if (!(System.IO.Directory.Exists(dirpath)))
            {
                System.IO.Directory.CreateDirectory(dirpath);
            }
            return dirpath + @"\" + pathNam;
        }

        public static  byte[] ReadImageFile(string imageLocation)
        {

            byte[] imageData = null;
            FileInfo fInfo = new FileInfo(imageLocation);
            // The length is read before opening and cast to int, so it must fit in int; ReadBytes
            // returns a shorter array if the stream ends early.
            long numBytes = fInfo.Length;
            using (FileStream fStream = new FileStream(imageLocation, FileMode.Open, FileAccess.Read))
            using (BinaryReader br = new BinaryReader(fStream))
            {
                imageData = br.ReadBytes((int)numBytes);
            }
            return imageData;
        }

        public static void OnError_Exception_Log(string strForm)
        {
            // Any failure while logging is caught here, so callers never receive an exception from
            // this method.
            try
            {
                string path = System.Windows.Forms.Application.StartupPath + "\\TalneRoLog.txt";
                if (!File.Exists(path))
                {
                    File.Create(path).Close();
                }
                FileInfo fi = new FileInfo(path);
                StringBuilder readText = new StringBuilder("");
                StreamWriter w = fi.AppendText();
                // Each entry is a newline, "=>", a 12-hour timestamp with AM/PM such as
                // "05-Mar-2021 02:10:33 PM", " - ", the message and another newline; WriteLine
                // then adds one more line break.
                readText.Append( Environment.NewLine + "=>" + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt") + " - " + (strForm) + Environment.NewLine);
                w.WriteLine(readText.ToString());
                w.Close();
                w.Dispose();
            }
            catch (Exception ex) { }
        }


        /// <summary>
        /// Writes the same entry format as OnError_Exception_Log, but to a separate file beside the
        /// executable.
        /// </summary>
        public static void OnError_Receipt_error(string strForm)
        {
            try
            {
                string path = System.Windows.Forms.Application.StartupPath + "\\Receipt_Error_Fixed.txt";
                if (!File.Exists(path))
                {
                    File.Create(path).Close();
                }
                FileInfo fi = new FileInfo(path);
                StringBuilder readText = new StringBuilder("");
                StreamWriter w = fi.AppendText();
                readText.Append(Environment.NewLine + "=>" + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss tt") + " - " + (strForm) + Environment.NewLine);
                w.WriteLine(readText.ToString());
                w.Close();
                w.Dispose();
            }
            catch (Exception ex) { }
        }


        public static void GetApiToken()
        {
            try
            {
               
                WebClient client = new WebClient();
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                SchoolMaster obj = new SchoolMaster();
                obj.ClientID = ClientID;
                obj.ClientSecret = ClientSecret;
                string serialisedData = JsonConvert.SerializeObject(obj);
                var response = client.UploadString(URLManagement.Authenticate, serialisedData);
                // The reply is treated as comma-separated parts: the first must contain
                // "Authorized", the second is taken as the token and the third as the entry value.
                string[] ResponseValue = response.Split(new char[] { ',' });

                if (ResponseValue != null && ResponseValue.Count() > 0)
                {
                    if (ResponseValue[0].Contains("Authorized"))
                    {
                        // Token is set before the database write, so it stays in memory even if
                        // reading the third part or saving fails in the inner try.
                        Token = ResponseValue[1];

                        try
                        {

                            try
                            {
                                d_connection dbc = new d_connection();

                                // Single quotes are doubled because both values are concatenated
                                // into SQL string literals; double quotes are also stripped from
                                // the entry value.
                                string safeToken = Token.Replace("'", "''");
                                string safeEntry = ResponseValue[2].ToString().Replace("\"", "").Replace("'", "''");

                                DataTable dt = dbc.select("SELECT tkn.* FROM tkn");
                                // If tkn already has rows, all of them are overwritten; otherwise
                                // a first row is inserted.
                                if (dt.Rows.Count > 0)
                                {
                                    dbc.update("UPDATE tkn SET token = '" + safeToken + "',is_entry='" + safeEntry + "'");

                                }
                                else
                                {
                                    
                                    dbc.insert("INSERT INTO tkn (token,is_entry)VALUES('" + safeToken + "','" + safeEntry + "')");
                                }

                               
                            }
                            catch (Exception ex)
                            { }
                        }
                        catch (Exception ex) { }
                    }
                }

            }
            catch (Exception Ex)
            {

                // Failures of the web call or the reply format reach here and show a message box;
                // Token keeps whatever value it had.
                MessageBox.Show("Error In Token Generator " + Ex.Message.ToString());
            }
        }



        public static string ApiCalls(string Url,string serialisedData)
        {

           

            d_connection dbc = new d_connection();
            
            // The stored row is read on every call and replaces the in-memory token; if the table
            // is empty, the previous static value is used.
            DataTable dt = dbc.select("SELECT tkn.* FROM tkn");
            if (dt.Rows.Count > 0)
            {
                Token = dt.Rows[0]["token"].ToString();
            }
            string response = string.Empty;
            if (Token != string.Empty)
            {
                response = string.Empty;

                try
                {
                    
                    WebClient client = new WebClient();
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // The API expects the token in the custom SmartToken header rather than an
                    // Authorization header.
                    client.Headers.Add("SmartToken", Token);
                    response = client.UploadString(Url, serialisedData);
                }
                catch (Exception ex)
                {
                    // On failure the user sees a message and the method returns an empty string.
                    MessageBox.Show("Error In Api Generator " + ex.Message);
                }
            }
            else
            {
                // Authentication happens only when no token is available, followed by a single
                // attempt at the request.
                GetApiToken();

                if (Token != string.Empty)
                {
                    response = string.Empty;

                    try
                    {

                        WebClient client = new WebClient();
                        client.Encoding = Encoding.UTF8;
                        client.Headers[HttpRequestHeader.ContentType] = "application/json";
                        client.Headers.Add("SmartToken", Token);
                        response = client.UploadString(Url, serialisedData);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error In Api Generator " + ex.Message);

                    }
                    return response;

                }
                else
                {
                    // Callers receive this fixed text instead of a JSON reply when authentication
                    // produced no token.
                    return "Token is not found";
                }
            }

            return response;
        }



    }


}
