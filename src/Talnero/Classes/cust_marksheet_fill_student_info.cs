using System.Data;

namespace Talnero
{
    /// <summary>
    /// the student fields a custom marksheet shows (cust_marksheet_column: ids of column_detail2, whose column_name is
    /// the student_gr or jatwari field shown), one column a field named by its id
    /// </summary>
    public class cust_marksheet_fill_student_info
    {
        connection con = new connection();

        /// <summary>
        /// one row a student of the list (in the template's std and academic year): student_id, class_id and the
        /// template's fields
        /// </summary>
        public DataTable fill_student_info(int templete_id, string student_ids)
        {
            DataTable tmp = con.select("SELECT std_id, ac_year FROM cust_marksheet_templete WHERE(templet_id=" + templete_id + ")");
            DataTable fields = fill_marksheet_fields(null, templete_id);
            DataTable students = con.select("SELECT * FROM student_gr WHERE(student_id IN (" + student_ids + "))");
            DataTable dt = new DataTable();
            dt.Columns.Add("student_id", typeof(int));
            dt.Columns.Add("class_id", typeof(int));
            foreach (DataRow f in fields.Rows) dt.Columns.Add(f["column_id"].ToString());
            if (tmp.Rows.Count == 0) return dt;
            foreach (DataRow j in con.select("SELECT * FROM jatwari WHERE(student_id IN (" + student_ids + ")) AND (std_id=" + tmp.Rows[0]["std_id"] + ") AND (ac_year='" + tmp.Rows[0]["ac_year"] + "') ORDER BY class_id, roll_no").Rows)
            {
                DataRow r = dt.NewRow();
                r["student_id"] = j["student_id"];
                r["class_id"] = j["class_id"];
                DataRow[] s = students.Select("student_id=" + j["student_id"]);
                foreach (DataRow f in fields.Rows)
                {
                    string name = f["column_name"].ToString();
                    r[f["column_id"].ToString()] = j.Table.Columns.Contains(name) ? j[name] : s.Length > 0 && students.Columns.Contains(name) ? s[0][name] : null;
                }
                dt.Rows.Add(r);
            }
            return dt;
        }

        /// <summary>
        /// the template's fields: column_id and column_name
        /// </summary>
        public DataTable fill_marksheet_fields(DataTable student_info, int templete_id)
        {
            return con.select("SELECT cust_marksheet_column.column_id, column_detail2.column_name FROM (cust_marksheet_column LEFT JOIN column_detail2 ON cust_marksheet_column.column_id = column_detail2.column_id) WHERE(cust_marksheet_column.templete_id =" + templete_id + ") ORDER BY cust_marksheet_column.column_id");
        }
    }

    public static class custome_report_class_mail_merge
    {
        /// <summary>
        /// the display names of the marksheet fields 1..169 (column_detail2.column_name; a field not there keeps its id)
        /// </summary>
        public static string[] display_name
        {
            get
            {
                string[] names = new string[169];
                for (int i = 0; i < names.Length; i++) names[i] = (i + 1).ToString();
                foreach (DataRow r in new connection().select("SELECT column_id, column_name FROM column_detail2 WHERE(column_id BETWEEN 1 AND 169)").Rows)
                    names[System.Convert.ToInt32(r["column_id"]) - 1] = r["column_name"].ToString();
                return names;
            }
        }
    }
}
