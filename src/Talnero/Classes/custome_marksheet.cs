using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Talnero
{
    /// <summary>
    /// a custom result (cust_marksheet_templete): its students, its marks (test IDs mapped to columns C1..C400) and
    /// the formulas (cust_marksheet_formula) that work out its other columns
    /// </summary>
    public class custome_marksheet
    {
        connection con = new connection();

        /// <summary>
        /// the students of the template's std and classes in its academic year: student_id, class_id, G.R. no.,
        /// roll no., name (with_left: also those who left the class)
        /// </summary>
        public DataTable get_student_for_marksheet(int templete_id, bool with_left)
        {
            DataTable dt = con.select("SELECT std_id, cls_id, ac_year FROM cust_marksheet_templete WHERE(templet_id=" + templete_id + ")");
            if (dt.Rows.Count == 0) return new DataTable();
            return get_students(dt.Rows[0]["std_id"].ToString(), dt.Rows[0]["cls_id"].ToString(), dt.Rows[0]["ac_year"].ToString(), with_left);
        }

        public DataTable get_students(string std_id, string cls, string ac_year, bool with_left)
        {
            return con.select("SELECT jatwari.student_id, jatwari.class_id, student_gr.stud_gr, jatwari.roll_no, student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name FROM (jatwari INNER JOIN student_gr ON jatwari.student_id = student_gr.student_id) WHERE(jatwari.std_id =" + std_id + ") AND (jatwari.class_id IN (" + cls + ")) AND (jatwari.ac_year = '" + ac_year + "')" + (with_left ? "" : " AND (jatwari.class_leave_date IS NULL)") + " ORDER BY jatwari.class_id, jatwari.roll_no");
        }

        /// <summary>
        /// the template's students (get_student_for_marksheet) with what a message to them takes (SMS from a result):
        /// Name, Father, Mobile (the parents' first mobile) and StudentMasterId (the student in the school's app)
        /// </summary>
        public DataTable get_student_for_sms(int templete_id)
        {
            DataTable dt = get_student_for_marksheet(templete_id, false);
            foreach (string column in new string[] { "Name", "Father", "Mobile", "StudentMasterId" }) dt.Columns.Add(column);
            foreach (DataRow r in dt.Rows)
            {
                DataTable s = con.select("SELECT student_gr.student_name, student_gr.father_name, pro_student_prent.mobile1, student_gr.StudentMasterId FROM (student_gr LEFT OUTER JOIN pro_student_prent ON student_gr.student_id = pro_student_prent.student_id) WHERE(student_gr.student_id =" + r["student_id"] + ")");
                for (int i = 0; i < 4 && s.Rows.Count > 0; i++) r[dt.Columns.Count - 4 + i] = s.Rows[0][i];
            }
            return dt;
        }

        /// <summary>
        /// the test IDs the template's columns take their marks from, as a comma list
        /// </summary>
        public string get_test_ids_from_school_result(int templete_id)
        {
            string ids = string.Empty;
            foreach (DataRow r in con.select("SELECT test_detail FROM cust_marksheet_testdetail WHERE(templete_id=" + templete_id + ")").Rows)
            {
                string[] t = r[0].ToString().Split('/');
                int id;
                if (t.Length == 2 && int.TryParse(t[0].Trim(), out id)) ids += id + ",";
            }
            return ids.TrimEnd(',');
        }

        /// <summary>
        /// the template's columns in dt: with fill_marks the test marks are read into their columns and every formula is
        /// worked out, in the order it was made, over all the template's students, and the rows of dt get their values;
        /// else the formulas are worked out over dt
        /// </summary>
        public DataTable fill_datatable(DataTable dt, string cls, int templete_id, bool fill_marks)
        {
            DataTable formulas = con.select("SELECT * FROM cust_marksheet_formula WHERE(templete_id=" + templete_id + ") ORDER BY formula_id");
            DataTable all = fill_marks ? get_student_for_marksheet(templete_id, false) : dt;
            List<string> columns = new List<string>();
            if (fill_marks)
            {
                DataTable strings = con.select("SELECT col_name FROM cust_marksheet_string_datatype WHERE(templete_id=" + templete_id + ")");
                DataTable tests = con.select("SELECT test_detail FROM cust_marksheet_testdetail WHERE(templete_id=" + templete_id + ")");
                foreach (DataRow f in formulas.Rows) columns.Add(f["output_column"].ToString());
                columns.ForEach(c => add_column(all, c, strings));
                foreach (DataRow t in tests.Rows)
                {
                    string[] tc = t[0].ToString().Split('/');
                    if (tc.Length != 2) continue;
                    columns.Add(tc[1].Trim());
                    add_column(all, tc[1].Trim(), strings);
                    foreach (DataRow m in con.select("SELECT student_id, marks FROM cust_evo_marks WHERE(test_id=" + tc[0].Trim() + ")").Rows)
                        foreach (DataRow r in all.Select("student_id=" + m["student_id"]))
                            r[tc[1].Trim()] = m["marks"];
                }
            }
            fill_formulas(all, cls, templete_id, formulas, -1, con.select("SELECT * FROM grad_range"));
            foreach (string c in columns)
            {
                if (c == string.Empty || dt.Columns.Contains(c)) continue;
                dt.Columns.Add(c, all.Columns[c].DataType);
                foreach (DataRow r in dt.Rows)
                    foreach (DataRow a in all.Select("student_id=" + r["student_id"]))
                        r[c] = a[c];
            }
            return dt;
        }

        /// <summary>
        /// after a mark of one student changed: the formulas worked out again (those of one row for that student only)
        /// </summary>
        public void fill_datatable_edit_grid(DataTable dt_grid, string cls, int templete_id, DataTable formulas, int student_id, DataTable dt_grad, int row_index)
        {
            fill_formulas(dt_grid, cls, templete_id, formulas, student_id, dt_grad);
        }

        void add_column(DataTable dt, string name, DataTable strings)
        {
            if (name != string.Empty && !dt.Columns.Contains(name))
                dt.Columns.Add(name, strings.Select("col_name='" + name + "'").Length > 0 ? typeof(string) : typeof(decimal));
        }

        void fill_formulas(DataTable dt, string cls, int templete_id, DataTable formulas, int student_id, DataTable dt_grad)
        {
            DataTable tmp = con.select("SELECT std_id, ac_year FROM cust_marksheet_templete WHERE(templet_id=" + templete_id + ")");
            string std_id = tmp.Rows.Count > 0 ? tmp.Rows[0]["std_id"].ToString() : "0";
            string ac_year = tmp.Rows.Count > 0 ? tmp.Rows[0]["ac_year"].ToString() : string.Empty;
            foreach (DataRow f in formulas.Rows)
            {
                string output = f["output_column"].ToString(), input = f["input_column"].ToString(), test = f["formula_test"].ToString();
                int class_or_all = f["from_class_or_all"] == DBNull.Value ? 0 : Convert.ToInt32(f["from_class_or_all"]);
                string format = f["column_format"].ToString();
                if (!dt.Columns.Contains(output)) continue;
                try
                {
                    switch (Convert.ToInt32(f["formula"]))
                    {
                        case 0:
                            if (dt.Columns[output].Expression == string.Empty) dt.Columns[output].Expression = test;
                            break;
                        case 1:
                        case 2:
                        case 3:
                            foreach (List<DataRow> g in groups(dt, cls, class_or_all, input))
                            {
                                decimal sum = 0, max = decimal.MinValue, min = decimal.MaxValue;
                                foreach (DataRow r in g) { decimal v = Convert.ToDecimal(r[input]); sum += v; max = Math.Max(max, v); min = Math.Min(min, v); }
                                decimal value = Convert.ToInt32(f["formula"]) == 1 ? round(sum / g.Count, format) : Convert.ToInt32(f["formula"]) == 2 ? max : min;
                                foreach (DataRow r in g) r[output] = value;
                            }
                            break;
                        case 4: find_rank(dt, class_or_all, input, output, cls); break;
                        case 5: fill_grade(dt, rows(dt, student_id), input, output, test, "1", dt_grad); break;
                        case 6: fill_persintle(dt, class_or_all, input, output, format, cls); break;
                        case 7: fill_present_and_working_day(dt, output, test, ac_year, int.Parse(std_id), Convert.ToInt32(f["column_format"])); break;
                        case 8: fill_indicator(dt, output, input, std_id, ac_year, test); break;
                        case 9: find_rank_plus(dt, class_or_all, input, output, cls, test); break;
                        case 10:
                            string[] gp = test.Split('/');
                            fill_grade(dt, rows(dt, student_id), input, output, gp[0], gp[1], dt_grad);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(output + " : " + ex.Message);
                }
            }
        }

        List<DataRow> rows(DataTable dt, int student_id)
        {
            return new List<DataRow>(student_id < 0 ? dt.Select() : dt.Select("student_id=" + student_id));
        }

        /// <summary>
        /// the rows that hold a value in input_column, one group a class (class_or_all 0) or one group of all the
        /// classes in cls
        /// </summary>
        List<List<DataRow>> groups(DataTable dt, string cls, int class_or_all, string input_column)
        {
            List<string> classes = new List<string>(cls.Replace(" ", "").Split(','));
            Dictionary<string, List<DataRow>> g = new Dictionary<string, List<DataRow>>();
            foreach (DataRow r in dt.Rows)
            {
                string c = r["class_id"].ToString();
                if (r.RowState == DataRowState.Deleted || !classes.Contains(c) || r[input_column] == DBNull.Value || r[input_column].ToString().Trim() == string.Empty) continue;
                string key = class_or_all == 0 ? c : "all";
                if (!g.ContainsKey(key)) g[key] = new List<DataRow>();
                g[key].Add(r);
            }
            return new List<List<DataRow>>(g.Values);
        }

        decimal round(decimal value, string format)
        {
            return format == "0" ? Math.Round(value, 0, MidpointRounding.AwayFromZero) : Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// percentile rank of input_column: (students below + half of those equal) / students x 100, in the class or
        /// in all classes; format "0" a whole number, else two decimals
        /// </summary>
        public void fill_persintle(DataTable dt_grid, int class_or_all, string input_column, string output_column, string format, string cls)
        {
            foreach (List<DataRow> g in groups(dt_grid, cls, class_or_all, input_column))
                foreach (DataRow r in g)
                {
                    decimal v = Convert.ToDecimal(r[input_column]), below = 0, equal = 0;
                    foreach (DataRow o in g)
                    {
                        decimal ov = Convert.ToDecimal(o[input_column]);
                        if (ov < v) below++;
                        else if (ov == v) equal++;
                    }
                    r[output_column] = round((below + equal / 2) * 100 / g.Count, format);
                }
        }

        /// <summary>
        /// rank of input_column, highest first, equal marks the same rank and the next rank after them skipped
        /// (1, 2, 2, 4), in the class or in all classes
        /// </summary>
        public void find_rank(DataTable dt_grid, int class_or_all, string input_column, string output_column, string cls)
        {
            foreach (List<DataRow> g in groups(dt_grid, cls, class_or_all, input_column))
                set_rank(g, input_column, output_column);
        }

        void set_rank(List<DataRow> g, string input_column, string output_column)
        {
            foreach (DataRow r in g)
            {
                int rank = 1;
                foreach (DataRow o in g)
                    if (Convert.ToDecimal(o[input_column]) > Convert.ToDecimal(r[input_column])) rank++;
                r[output_column] = rank;
            }
        }

        /// <summary>
        /// rank as find_rank, among only the students that meet the condition (a filter on the grid, e.g. "C1=1");
        /// the others get no rank
        /// </summary>
        public void find_rank_plus(DataTable dt_grid, int class_or_all, string input_column, string output_column, string cls, string condition)
        {
            List<DataRow> meet = new List<DataRow>(dt_grid.Select(condition));
            foreach (DataRow r in dt_grid.Rows) r[output_column] = DBNull.Value;
            foreach (List<DataRow> g in groups(dt_grid, cls, class_or_all, input_column))
                set_rank(g.FindAll(meet.Contains), input_column, output_column);
        }

        /// <summary>
        /// the indicator of the subject allocated to the std under the given number, in every row
        /// </summary>
        public void fill_indicator(DataTable dt_grid, string output_column, string indicator_no, string std_id, string ac_year, string sub_id)
        {
            DataTable dt = con.select("SELECT result_indicator.indicator FROM (result_cust_indicator INNER JOIN result_indicator ON result_cust_indicator.indicator_id = result_indicator.ID) WHERE(result_cust_indicator.sub_id =" + sub_id + ") AND (result_cust_indicator.std_id =" + std_id + ") AND (result_cust_indicator.ac_year = '" + ac_year + "') AND (result_cust_indicator.indicator_no =" + indicator_no + ")");
            foreach (DataRow r in dt_grid.Rows)
                r[output_column] = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
        }

        /// <summary>
        /// the grade of input_column multiplied by ref_value, in the grading system's ranges
        /// </summary>
        public void fill_grading_plus(DataTable dt_grid, string input_column, string output_column, int grad_system_id, string ref_value)
        {
            fill_grade(dt_grid, rows(dt_grid, -1), input_column, output_column, grad_system_id.ToString(), ref_value, con.select("SELECT * FROM grad_range"));
        }

        void fill_grade(DataTable dt, List<DataRow> rows, string input_column, string output_column, string grad_system_id, string ref_value, DataTable dt_grad)
        {
            foreach (DataRow r in rows)
            {
                r[output_column] = DBNull.Value;
                if (r[input_column] == DBNull.Value || r[input_column].ToString().Trim() == string.Empty) continue;
                decimal v = Convert.ToDecimal(r[input_column]) * decimal.Parse(ref_value);
                foreach (DataRow g in dt_grad.Select("grad_system_id=" + grad_system_id))
                    if (v >= Convert.ToDecimal(g["min_marks"]) && v <= Convert.ToDecimal(g["max_marks"]))
                        r[output_column] = g["grad"].ToString();
            }
        }

        /// <summary>
        /// present days of each student (present_or_working 0) or the std's working days (1) in the academic year up
        /// to the date (dd/MM/yyyy), from attendance_std
        /// </summary>
        public void fill_present_and_working_day(DataTable dt_grid, string output_column, string date, string ac_year, int std_id, int present_or_working)
        {
            DateTime upto = DateTime.ParseExact(date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            DataTable att = con.select("SELECT * FROM attendance_std WHERE(std_id =" + std_id + ") AND (ac_year = '" + ac_year + "')");
            HashSet<DateTime> working = new HashSet<DateTime>();
            Dictionary<string, decimal> present = new Dictionary<string, decimal>();
            foreach (DataRow a in att.Rows)
            {
                int year = Convert.ToInt32(a["year"]), month = Convert.ToInt32(a["month"]);
                if (year * 12 + month > upto.Year * 12 + upto.Month) continue;
                string id = a["student_id"].ToString();
                present[id] = (present.ContainsKey(id) ? present[id] : 0) + Convert.ToDecimal(a["p_day"] == DBNull.Value ? 0 : a["p_day"]) + Convert.ToDecimal(a["pre_att"] == DBNull.Value ? 0 : a["pre_att"]);
                for (int d = 1; d <= DateTime.DaysInMonth(year, month); d++)
                    if (a[d.ToString()].ToString().Trim() != string.Empty && new DateTime(year, month, d) <= upto) working.Add(new DateTime(year, month, d));
            }
            foreach (DataRow r in dt_grid.Rows)
            {
                string id = r["student_id"].ToString();
                r[output_column] = present_or_working == 1 ? working.Count : present.ContainsKey(id) ? present[id] : 0;
            }
        }

        /// <summary>
        /// makes the column a text column (to_number: a number column again), keeping its values (is_clear: empty);
        /// false when it cannot (a column worked out by an expression)
        /// </summary>
        public bool convert_datatype_to_string(DataGridView grd, DataTable dt, string column_name, bool is_clear, bool to_number = false)
        {
            if (!dt.Columns.Contains(column_name) || dt.Columns[column_name].Expression != string.Empty) return false;
            DataColumn old = dt.Columns[column_name];
            Type type = to_number ? typeof(decimal) : typeof(string);
            if (old.DataType == type) return true;
            object source = grd.DataSource;
            grd.DataSource = null;
            DataColumn col = dt.Columns.Add(column_name + "_new", type);
            foreach (DataRow r in dt.Rows)
            {
                decimal v;
                if (is_clear || r[old] == DBNull.Value) continue;
                if (!to_number) r[col] = r[old].ToString();
                else if (decimal.TryParse(r[old].ToString(), out v)) r[col] = v;
            }
            int ordinal = old.Ordinal;
            dt.Columns.Remove(old);
            col.ColumnName = column_name;
            col.SetOrdinal(ordinal);
            grd.DataSource = source;
            return true;
        }
    }
}
