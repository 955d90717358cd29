/*
 * Builds SMS texts for students from message templates and also reads parent mobile numbers, all
 * through the inherited select method. Templates are stored per std_id and told apart by msg_type,
 * where 1 is daily preset, 2 is daily absent and 3 is birthday. Placeholders are written as
 * numbers in angle brackets, such as <1>. The two template fillers replace those numbers with
 * student fields and pass all other text through unchanged. Attendance texts take their student
 * data from a caller-supplied table, while birthday texts query the student row themselves.
 */
using System;
using System.Data;
namespace Talnero
{
    public class sms_text: connection
    {



        /// <summary>
        /// Returns the text of the first msg_type 1 template linked to std_id, or an empty string
        /// if no template is linked.
        /// </summary>
        public string get_daily_preset_sms(int std_id)
        {
            string st_text=string.Empty ;
            System.Data.DataTable dt_text = select("SELECT message_text.msg_text FROM (message_for_std INNER JOIN message_text ON message_for_std.message_id = message_text.message_id)WHERE(message_for_std.std_id =" + std_id + ") AND (message_text.msg_type = 1)");
            if (dt_text.Rows.Count > 0)
            {
                st_text = dt_text.Rows[0][0].ToString();
            }

            return st_text;
        }


        /// <summary>
        /// Same lookup as the preset method but for msg_type 2; returns an empty string when
        /// nothing matches.
        /// </summary>
        public string get_daily_absent_sms(int std_id)
        {
            string st_text = string.Empty;
            System.Data.DataTable dt_text = select("SELECT message_text.msg_text FROM (message_for_std INNER JOIN message_text ON message_for_std.message_id = message_text.message_id)WHERE(message_for_std.std_id =" + std_id + ") AND (message_text.msg_type =2)");
            if (dt_text.Rows.Count > 0)
            {
                st_text = dt_text.Rows[0][0].ToString();
            }

            return st_text;
        }


        /// <summary>
        /// Returns every template with its std_id and msg_type in one table, so callers can pick
        /// texts without a query per std_id.
        /// </summary>
        public DataTable get_sms_text()
        {
            DataTable dt_text = select("SELECT message_text.msg_text, message_for_std.std_id, message_text.msg_type FROM (message_for_std INNER JOIN message_text ON message_for_std.message_id = message_text.message_id)");
            return dt_text;
        }


        /// <summary>
        /// std_id selects the msg_type 3 template and student_id selects whose details fill it; an
        /// empty string comes back when no template exists.
        /// </summary>
        public string get_birth_wishes(int std_id,int student_id)
        {
            string st_text = string.Empty;
            System.Data.DataTable dt_text = select("SELECT message_text.msg_text FROM (message_for_std INNER JOIN message_text ON message_for_std.message_id = message_text.message_id)WHERE(message_for_std.std_id ="+std_id+") AND (message_text.msg_type =3)");
            if (dt_text.Rows.Count > 0)
            {
                st_text = create_birth_wishes_sms(dt_text.Rows[0][0].ToString(), student_id);
            }

            return st_text;
        }

        
        /// <summary>
        /// Fills a template from the caller's student table: splitting on '&lt;' and then '&gt;'
        /// leaves each placeholder number as a segment of its own. For example, "Dear &lt;1&gt;,
        /// absent on &lt;5&gt;" gives the segments "Dear ", "1", ", absent on ", "5" and "". Here 1
        /// to 4 map to name columns and 5 to today's date.
        /// </summary>
        public string create_attadence_sms(string msg,DataTable dt_student_detail,int student_id)
        {
            string ret = string.Empty;
            string[] spliter = msg.Split('<');

            double j;

            // At least one row must match, since CopyToDataTable throws on an empty row array; the
            // table also needs a student_id column.
            DataRow[] dr_std_data = dt_student_detail.Select("student_id=" + student_id);
            DataTable dt_std_data = dr_std_data.CopyToDataTable();
            for (int i = 0; i < spliter.Length; i++)
            {

                string[] splitching = spliter[i].ToString().Split('>');

                for (int k = 0; k < splitching.Length; k++)
                {

                    // Any segment that reads wholly as a number counts as a code, even if it was
                    // not inside brackets.
                    bool r = double.TryParse(splitching[k], out j);
                    if (r)
                    {
                        try
                        {
                            // A non-integer number such as 1.5 makes int.Parse throw. The empty
                            // catch then drops it, as it also drops a missing column or row.
                            // Integers outside 1 to 5 add nothing.
                            int type = int.Parse(splitching[k].ToString());
                            if (type == 1)
                            {
                                ret += dt_std_data.Rows[0]["student_name"].ToString();
                            }
                            else if (type == 2)
                            {
                                ret += dt_std_data.Rows[0]["eng_name"].ToString();
                            }
                            else if (type == 3)
                            {
                                ret += dt_std_data.Rows[0]["father_name"].ToString();
                            }
                            else if (type == 4)
                            {
                                ret += dt_std_data.Rows[0]["eng_father"].ToString();
                            }
                            else if (type == 5)
                            {
                                ret += DateTime.Now.ToString("dd/MM/yyyy");
                            }
                        }
                        catch
                        { }
                    }
                    else
                    {
                        // Non-numeric segments, brackets removed, are copied as they are.
                        ret += splitching[k].ToString();
                    }
                }

            }
            return ret;
        }


        /// <summary>
        /// Works like create_attadence_sms but loads the student row itself. English names come
        /// through a left join, so they may be empty.
        /// </summary>
        private string create_birth_wishes_sms(string msg,int student_id)
        {
            string ret = string.Empty;
            string[] spliter = msg.Split('<');
            // The query formats dob as dd/MM/yyyy, so code 5 inserts it as text without further
            // formatting.
            DataTable dt_std_data = select("SELECT student_gr.student_id, student_gr.sirname, student_gr.student_name, student_gr.father_name, format(student_gr.dob, 'dd/MM/yyyy') AS dob,student_gr_eng.sirname AS eng_sirname, student_gr_eng.student_name AS eng_name, student_gr_eng.father_name AS eng_father FROM (student_gr LEFT OUTER JOIN student_gr_eng ON student_gr.student_id = student_gr_eng.student_id) WHERE(student_gr.student_id ="+student_id+")");
            double j;
            for (int i = 0; i < spliter.Length; i++)
            {

                string[] splitching = spliter[i].ToString().Split('>');

                for (int k = 0; k < splitching.Length; k++)
                {

                    bool r = double.TryParse(splitching[k], out j);
                    if (r)
                    {
                        try
                        {
                            int type = int.Parse(splitching[k].ToString());
                            if (type == 1)
                            {
                                ret += dt_std_data.Rows[0]["student_name"].ToString();
                            }
                            else if (type == 2)
                            {
                                ret += dt_std_data.Rows[0]["eng_name"].ToString();
                            }
                            else if (type == 3)
                            {
                                ret += dt_std_data.Rows[0]["father_name"].ToString();
                            }
                            else if (type == 4)
                            {
                                ret += dt_std_data.Rows[0]["eng_father"].ToString();
                            }
                            else if (type == 5)
                            {
                                // In birthday templates 5 means date of birth and 6 means today's
                                // date, unlike attendance templates, where 5 is today.
                                ret += dt_std_data.Rows[0]["dob"].ToString();
                            }
                            else if (type == 6)
                            {
                                ret += DateTime.Now.ToString("dd/MM/yyyy");
                            }

                        }
                        catch
                        { }
                    }
                    else
                    {
                        ret += splitching[k].ToString();
                    }
                }

            }
            return ret;
        }

        /// <summary>
        /// Returns mobile1 for the first matching parent row. An empty string comes back when
        /// student_id is not an integer or no row matches.
        /// </summary>
        public string get_mobile_no(string student_id)
        {
            string mobile = string.Empty;
            int id;
            if (!int.TryParse(student_id, out id))
            {
                return mobile;
            }
            System.Data.DataTable dt = select("SELECT mobile1 FROM pro_student_prent WHERE(student_id =" + id + ")");
            if (dt.Rows.Count > 0)
            {
                mobile = dt.Rows[0][0].ToString();
            }
            return mobile;
        }

        /// <summary>
        /// Same as get_mobile_no but reads the mobile2 column.
        /// </summary>
        public string get_mobile_no_2(string student_id)
        {
            string mobile = string.Empty;
            int id;
            if (!int.TryParse(student_id, out id))
            {
                return mobile;
            }
            System.Data.DataTable dt = select("SELECT mobile2 FROM pro_student_prent WHERE(student_id =" + id + ")");
            if (dt.Rows.Count > 0)
            {
                mobile = dt.Rows[0][0].ToString();
            }
            return mobile;
        }
    }
}
