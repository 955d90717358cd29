/*
 * Builds a monthly student summary by filling a spreadsheet template through Excel interop and
 * leaving it open for the user. The Load handler fills the month, year and academic-year lists,
 * and Show checks that all three are chosen before doing any work. The click handler then runs
 * four groups of database queries: students enrolled on the last day of the previous month,
 * admissions during the month, leavers during the month, and average attendance. Each result row
 * is written into a fixed cell of rows 4 to 11, followed by day totals. The three COM objects are
 * released in order, inner objects first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Talnero
{
    public partial class frm_masik_patrak : Form
    {
        /// <summary>
        /// Creates the form and applies the shared background colour.
        /// </summary>
        public frm_masik_patrak()
        {
            // Builds the controls and wires their handlers, including Load, both buttons and the
            // Enter-key handler that all three combo boxes share.
            InitializeComponent();
            // Runs after InitializeComponent, so this colour replaces whatever back colour the
            // designer set.
            this.BackColor = globel_variable.frm_back_color;
        }

        /// <summary>
        /// Fills the three lists and preselects the current month and year, so Show works at once
        /// for the present month. It runs before the user can click, and the click handler relies
        /// on these lists being filled.
        /// </summary>
        private void frm_masik_patrak_Load(object sender, EventArgs e)
        {
            // Moving the clock forward one year makes the year list end at next year instead of
            // this year.
            DateTime _n = System.DateTime.Now;
            _n = _n.AddYears(1);
            // Upper bound of the loop, inclusive. For example, a clock in 2024 gives 2025 here, so
            // the list holds 2013 through 2025, which is 13 entries.
            int _cur_year = _n.Year;
            // The years are added as strings in ascending order from a fixed start of 2013. The
            // loop always runs at least once, because the bound is next year.
            for (int _y = 2013; _y <= _cur_year; _y++)
            {
                // Storing strings keeps the items comparable with the string that SelectedItem is
                // given below.
                cmb_year.Items.Add(_y.ToString());
            }
            // Month is 1 to 12 and the list holds twelve items in calendar order, so subtracting
            // one gives indexes 0 to 11. For example, March (3) selects index 2.
            cmb_month.SelectedIndex =  System.DateTime.Now.Month-1;
            // SelectedItem matches by object equality, so the current year string selects the item
            // equal to it. The loop above always includes this year, because the list runs to next
            // year.
            cmb_year.SelectedItem = System.DateTime.Now.Year.ToString();

            // The academic-year list is filled by a separate helper. The click handler only reads
            // its selected text.
            fill_combo _f = new fill_combo();
            _f.fill_ac_year(cmb_ac_year);
        }

        /// <summary>
        /// Checks the three choices, then fills the template. The order of work is: compute the
        /// dates, open the workbook and clear it, rebuild the temporary enrolment table, then run
        /// four query-and-write passes, then write the day totals, show Excel and release the COM
        /// objects. Each query writes fixed cells, so changing the template layout means changing
        /// the row and column numbers here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The lists use DropDownList style, so an index below zero only means nothing is
            // chosen. The checks run month, then year, then academic year, and the first missing
            // choice shows its message.
            if (cmb_month.SelectedIndex >= 0)
            {
                if (cmb_year.SelectedIndex >= 0)
                {
                    if (cmb_ac_year.SelectedIndex >= 0)
                    {
                        // The wait cursor stays on through all of the queries and Excel calls. It
                        // is set back only at the end of the success path.
                        this.Cursor = Cursors.WaitCursor;

                            // The string is built as day/month/year and then parsed with the
                            // current culture. It gives the first day of the chosen month only
                            // where that culture reads the day first. For example, March 2024
                            // gives "1/3/2024", which is 1 March 2024.
                            DateTime _dt1 = System.Convert.ToDateTime("1/" + (cmb_month.SelectedIndex+1) + "/" + cmb_year.Text);
                            // This is the last day of the previous month, the cut-off for the
                            // enrolment snapshot below. For example, 1 March 2024 gives 29
                            // February 2024.
                            DateTime _dt2 = _dt1.AddDays(-1);
                            // This is the last day of the chosen month. In the example it is 1
                            // April minus one day, which is 31 March 2024. The month window below
                            // runs from the first date to this one, both days included.
                            DateTime _dt3 = _dt1.AddMonths(1).AddDays(-1);
                        // Stands in for every optional COM parameter of Workbooks.Open that is not
                        // set.
                        object missing = Type.Missing;
                        // The template is looked up under the application's startup path, in its
                        // report_image folder.
                        string path = globel_variable.start_up_path + "\\report_image\\M_Patrak.xls";
                        Excel.Application objApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                        // The third argument of Workbooks.Open is ReadOnly, set to true here. The
                        // template file itself is not changed, and the filled copy stays unsaved
                        // in the Excel window.
                        Excel.Workbook objBook = objApp.Workbooks.Open(path, missing, true,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing,missing);
                        // COM collections count from 1, so this is the first worksheet.
                        Excel.Worksheet objSheets = (Excel.Worksheet)objBook.Worksheets.get_Item(1);
                        // Columns B to AL are 2 to 38, and rows 4 to 11 are every cell the code
                        // below writes. Clearing them first means a combination with no database
                        // row shows as blank, not as a leftover value. ClearContents keeps the
                        // formatting.
                        objSheets.get_Range("B4", "AL11").ClearContents();
                        connection _con = new connection();
                        // The temporary table must be emptied before the insert. Otherwise, rows
                        // from an earlier run would be counted again in the join below.
                        _con.delete("DELETE FROM temp_sem_1");
                        // Copies each distinct student and standard pair whose class entry is on
                        // or before the previous month's last day. The class leave date must be
                        // after that day or not set. The standard goes into the sub1 column.
                        _con.insert("INSERT INTO temp_sem_1(student_id,sub1)SELECT DISTINCT student_id,std_id FROM jatwari WHERE(class_enter_date <= format('" + _dt2.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND(class_leave_date > format('" + _dt2.ToString("dd/MM/yyyy") + "','dd/MM/yyyy') OR class_leave_date IS NULL)");


                        // Counts the snapshot by sex, cast_id and standard. Grouping makes each
                        // triple appear at most once, so each cell below is written at most once.
                        string _w2 = "SELECT student_gr.sex, student_gr.cast_id, COUNT(*) AS Expr1,temp_sem_1.sub1 FROM (student_gr INNER JOIN temp_sem_1 ON student_gr.student_id = temp_sem_1.student_id)GROUP BY student_gr.sex, student_gr.cast_id,temp_sem_1.sub1";
                        DataTable _dt_2 = _con.select(_w2);
                        // An empty result writes nothing, so the cleared range stays blank.
                        for (int _i = 0; _i < _dt_2.Rows.Count; _i++)
                        {
                            // Convert.ToBoolean on a string accepts only true or false text, in
                            // any case. Other text throws a FormatException, and that stops the
                            // report with Excel already open. True is treated as boys, false as
                            // girls.
                            bool _boy = System.Convert.ToBoolean(_dt_2.Rows[_i]["sex"].ToString());
                            // int.Parse throws on empty or non-numeric text. A null column value
                            // turns into empty text here.
                            int _C_id = int.Parse(_dt_2.Rows[_i]["cast_id"].ToString());
                            int _std_id = int.Parse(_dt_2.Rows[_i]["sub1"].ToString());
                            int _count = int.Parse(_dt_2.Rows[_i]["Expr1"].ToString());
                            // Rows map standards 53 to 59 onto sheet rows 4 to 10, and 66 onto row
                            // 11. Columns come in boy/girl pairs by cast_id in the order 2, 4, 5,
                            // 3, 6, so they are columns 2–3, 4–5, 6–7, 8–9 and 10–11. For example,
                            // a girls' row with cast_id 4 and standard 56 goes to Cells[7, 5].
                            // Triples outside these values match no branch and are skipped.
                            if (_boy == true && _C_id == 2 && _std_id == 53)
                            { objSheets.Cells[4, 2] = _count; }
                            else if (_boy == true && _C_id == 2 && _std_id == 54)
                            { objSheets.Cells[5, 2] = _count; }
                            else if (_boy == true && _C_id == 2 && _std_id == 55)
                            { objSheets.Cells[6, 2] = _count; }
                            else if (_boy == true && _C_id == 2 && _std_id == 56)
                            { objSheets.Cells[7, 2] = _count; }
                            else if (_boy == true && _C_id == 2 && _std_id == 57)
                            { objSheets.Cells[8, 2] = _count; }
                            else if (_boy == true && _C_id == 2 && _std_id == 58)
                            { objSheets.Cells[9, 2] = _count; }
                            else if (_boy == true && _C_id == 2 && _std_id == 59)
                            { objSheets.Cells[10, 2] = _count; }
                            else if (_boy == true && _C_id == 2 && _std_id == 66)
                            { objSheets.Cells[11, 2] = _count; }

                            else if (_boy == false && _C_id == 2 && _std_id == 53)
                            { objSheets.Cells[4, 3] = _count; }
                            else if (_boy == false && _C_id == 2 && _std_id == 54)
                            { objSheets.Cells[5, 3] = _count; }
                            else if (_boy == false && _C_id == 2 && _std_id == 55)
                            { objSheets.Cells[6, 3] = _count; }
                            else if (_boy == false && _C_id == 2 && _std_id == 56)
                            { objSheets.Cells[7, 3] = _count; }
                            else if (_boy == false && _C_id == 2 && _std_id == 57)
                            { objSheets.Cells[8, 3] = _count; }
                            else if (_boy == false && _C_id == 2 && _std_id == 58)
                            { objSheets.Cells[9, 3] = _count; }
                            else if (_boy == false && _C_id == 2 && _std_id == 59)
                            { objSheets.Cells[10, 3] = _count; }
                            else if (_boy == false && _C_id == 2 && _std_id == 66)
                            { objSheets.Cells[11, 3] = _count; }

                            else if (_boy == true && _C_id == 4 && _std_id == 53)
                            { objSheets.Cells[4, 4] = _count; }
                            else if (_boy == true && _C_id == 4 && _std_id == 54)
                            { objSheets.Cells[5, 4] = _count; }
                            else if (_boy == true && _C_id == 4 && _std_id == 55)
                            { objSheets.Cells[6, 4] = _count; }
                            else if (_boy == true && _C_id == 4 && _std_id == 56)
                            { objSheets.Cells[7, 4] = _count; }
                            else if (_boy == true && _C_id == 4 && _std_id == 57)
                            { objSheets.Cells[8, 4] = _count; }
                            else if (_boy == true && _C_id == 4 && _std_id == 58)
                            { objSheets.Cells[9, 4] = _count; }
                            else if (_boy == true && _C_id == 4 && _std_id == 59)
                            { objSheets.Cells[10, 4] = _count; }
                            else if (_boy == true && _C_id == 4 && _std_id == 66)
                            { objSheets.Cells[11, 4] = _count; }

                            else if (_boy == false && _C_id == 4 && _std_id == 53)
                            { objSheets.Cells[4, 5] = _count; }
                            else if (_boy == false && _C_id == 4 && _std_id == 54)
                            { objSheets.Cells[5, 5] = _count; }
                            else if (_boy == false && _C_id == 4 && _std_id == 55)
                            { objSheets.Cells[6, 5] = _count; }
                            else if (_boy == false && _C_id == 4 && _std_id == 56)
                            { objSheets.Cells[7, 5] = _count; }
                            else if (_boy == false && _C_id == 4 && _std_id == 57)
                            { objSheets.Cells[8, 5] = _count; }
                            else if (_boy == false && _C_id == 4 && _std_id == 58)
                            { objSheets.Cells[9, 5] = _count; }
                            else if (_boy == false && _C_id == 4 && _std_id == 59)
                            { objSheets.Cells[10, 5] = _count; }
                            else if (_boy == false && _C_id == 4 && _std_id == 66)
                            { objSheets.Cells[11, 5] = _count; }

                            else if (_boy == true && _C_id == 5 && _std_id == 53)
                            { objSheets.Cells[4, 6] = _count; }
                            else if (_boy == true && _C_id == 5 && _std_id == 54)
                            { objSheets.Cells[5, 6] = _count; }
                            else if (_boy == true && _C_id == 5 && _std_id == 55)
                            { objSheets.Cells[6, 6] = _count; }
                            else if (_boy == true && _C_id == 5 && _std_id == 56)
                            { objSheets.Cells[7, 6] = _count; }
                            else if (_boy == true && _C_id == 5 && _std_id == 57)
                            { objSheets.Cells[8, 6] = _count; }
                            else if (_boy == true && _C_id == 5 && _std_id == 58)
                            { objSheets.Cells[9, 6] = _count; }
                            else if (_boy == true && _C_id == 5 && _std_id == 59)
                            { objSheets.Cells[10, 6] = _count; }
                            else if (_boy == true && _C_id == 5 && _std_id == 66)
                            { objSheets.Cells[11, 6] = _count; }

                            else if (_boy == false && _C_id == 5 && _std_id == 53)
                            { objSheets.Cells[4, 7] = _count; }
                            else if (_boy == false && _C_id == 5 && _std_id == 54)
                            { objSheets.Cells[5, 7] = _count; }
                            else if (_boy == false && _C_id == 5 && _std_id == 55)
                            { objSheets.Cells[6, 7] = _count; }
                            else if (_boy == false && _C_id == 5 && _std_id == 56)
                            { objSheets.Cells[7, 7] = _count; }
                            else if (_boy == false && _C_id == 5 && _std_id == 57)
                            { objSheets.Cells[8, 7] = _count; }
                            else if (_boy == false && _C_id == 5 && _std_id == 58)
                            { objSheets.Cells[9, 7] = _count; }
                            else if (_boy == false && _C_id == 5 && _std_id == 59)
                            { objSheets.Cells[10, 7] = _count; }
                            else if (_boy == false && _C_id == 5 && _std_id == 66)
                            { objSheets.Cells[11, 7] = _count; }

                            else if (_boy == true && _C_id == 3 && _std_id == 53)
                            { objSheets.Cells[4, 8] = _count; }
                            else if (_boy == true && _C_id == 3 && _std_id == 54)
                            { objSheets.Cells[5, 8] = _count; }
                            else if (_boy == true && _C_id == 3 && _std_id == 55)
                            { objSheets.Cells[6, 8] = _count; }
                            else if (_boy == true && _C_id == 3 && _std_id == 56)
                            { objSheets.Cells[7, 8] = _count; }
                            else if (_boy == true && _C_id == 3 && _std_id == 57)
                            { objSheets.Cells[8, 8] = _count; }
                            else if (_boy == true && _C_id == 3 && _std_id == 58)
                            { objSheets.Cells[9, 8] = _count; }
                            else if (_boy == true && _C_id == 3 && _std_id == 59)
                            { objSheets.Cells[10, 8] = _count; }
                            else if (_boy == true && _C_id == 3 && _std_id == 66)
                            { objSheets.Cells[11, 8] = _count; }

                            else if (_boy == false && _C_id == 3 && _std_id == 53)
                            { objSheets.Cells[4, 9] = _count; }
                            else if (_boy == false && _C_id == 3 && _std_id == 54)
                            { objSheets.Cells[5, 9] = _count; }
                            else if (_boy == false && _C_id == 3 && _std_id == 55)
                            { objSheets.Cells[6, 9] = _count; }
                            else if (_boy == false && _C_id == 3 && _std_id == 56)
                            { objSheets.Cells[7, 9] = _count; }
                            else if (_boy == false && _C_id == 3 && _std_id == 57)
                            { objSheets.Cells[8, 9] = _count; }
                            else if (_boy == false && _C_id == 3 && _std_id == 58)
                            { objSheets.Cells[9, 9] = _count; }
                            else if (_boy == false && _C_id == 3 && _std_id == 59)
                            { objSheets.Cells[10, 9] = _count; }
                            else if (_boy == false && _C_id == 3 && _std_id == 66)
                            { objSheets.Cells[11, 9] = _count; }

                            else if (_boy == true && _C_id == 6 && _std_id == 53)
                            { objSheets.Cells[4, 10] = _count; }
                            else if (_boy == true && _C_id == 6 && _std_id == 54)
                            { objSheets.Cells[5, 10] = _count; }
                            else if (_boy == true && _C_id == 6 && _std_id == 55)
                            { objSheets.Cells[6, 10] = _count; }
                            else if (_boy == true && _C_id == 6 && _std_id == 56)
                            { objSheets.Cells[7, 10] = _count; }
                            else if (_boy == true && _C_id == 6 && _std_id == 57)
                            { objSheets.Cells[8, 10] = _count; }
                            else if (_boy == true && _C_id == 6 && _std_id == 58)
                            { objSheets.Cells[9, 10] = _count; }
                            else if (_boy == true && _C_id == 6 && _std_id == 59)
                            { objSheets.Cells[10, 10] = _count; }
                            else if (_boy == true && _C_id == 6 && _std_id == 66)
                            { objSheets.Cells[11, 10] = _count; }

                            else if (_boy == false && _C_id == 6 && _std_id == 53)
                            { objSheets.Cells[4, 11] = _count; }
                            else if (_boy == false && _C_id == 6 && _std_id == 54)
                            { objSheets.Cells[5, 11] = _count; }
                            else if (_boy == false && _C_id == 6 && _std_id == 55)
                            { objSheets.Cells[6, 11] = _count; }
                            else if (_boy == false && _C_id == 6 && _std_id == 56)
                            { objSheets.Cells[7, 11] = _count; }
                            else if (_boy == false && _C_id == 6 && _std_id == 57)
                            { objSheets.Cells[8, 11] = _count; }
                            else if (_boy == false && _C_id == 6 && _std_id == 58)
                            { objSheets.Cells[9, 11] = _count; }
                            else if (_boy == false && _C_id == 6 && _std_id == 59)
                            { objSheets.Cells[10, 11] = _count; }
                            else if (_boy == false && _C_id == 6 && _std_id == 66)
                            { objSheets.Cells[11, 11] = _count; }
                        }

                        // Counts admissions whose school entry date falls inside the chosen month,
                        // both ends included, grouped by sex, cast_id and entry standard. This
                        // query reads student_gr directly and does not use the temporary table.
                        string _w3 = "SELECT sex, cast_id, COUNT(student_id) AS Expr1, sch_enter_std FROM student_gr WHERE (sch_enter_date >= format('" + (_dt1).ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (sch_enter_date <= format('" + (_dt3).ToString("dd/MM/yyyy") + "','dd/MM/yyyy'))GROUP BY sex, cast_id, sch_enter_std";
                        // Runs on the same connection object as the snapshot queries. It does not
                        // depend on their results.
                        DataTable _dt_3 = _con.select(_w3);
                        for (int _i = 0; _i < _dt_3.Rows.Count; _i++)
                        {
                            // Read the same way as in the first pass: the sex column must hold
                            // true or false text.
                            bool _boy = System.Convert.ToBoolean(_dt_3.Rows[_i]["sex"].ToString());
                            int _C_id = int.Parse(_dt_3.Rows[_i]["cast_id"].ToString());
                            // The entry standard takes the place that the snapshot's standard
                            // held, and it uses the same row mapping.
                            int _enter = int.Parse(_dt_3.Rows[_i]["sch_enter_std"].ToString());
                            int _count = int.Parse(_dt_3.Rows[_i]["Expr1"].ToString());
                            // Same mapping as the snapshot pass, moved ten columns right to
                            // columns 12 to 21. For example, a girls' row with cast_id 3 and entry
                            // standard 58 goes to Cells[9, 19], and a boys' row with cast_id 2 and
                            // standard 53 goes to Cells[4, 12].
                            if (_boy == true && _C_id == 2 && _enter == 53)
                            { objSheets.Cells[4, 12] = _count; }
                            else if (_boy == true && _C_id == 2 && _enter == 54)
                            { objSheets.Cells[5, 12] = _count; }
                            else if (_boy == true && _C_id == 2 && _enter == 55)
                            { objSheets.Cells[6, 12] = _count; }
                            else if (_boy == true && _C_id == 2 && _enter == 56)
                            { objSheets.Cells[7, 12] = _count; }
                            else if (_boy == true && _C_id == 2 && _enter == 57)
                            { objSheets.Cells[8, 12] = _count; }
                            else if (_boy == true && _C_id == 2 && _enter == 58)
                            { objSheets.Cells[9, 12] = _count; }
                            else if (_boy == true && _C_id == 2 && _enter == 59)
                            { objSheets.Cells[10, 12] = _count; }
                            else if (_boy == true && _C_id == 2 && _enter == 66)
                            { objSheets.Cells[11, 12] = _count; }

                            else if (_boy == false && _C_id == 2 && _enter == 53)
                            { objSheets.Cells[4, 13] = _count; }
                            else if (_boy == false && _C_id == 2 && _enter == 54)
                            { objSheets.Cells[5, 13] = _count; }
                            else if (_boy == false && _C_id == 2 && _enter == 55)
                            { objSheets.Cells[6, 13] = _count; }
                            else if (_boy == false && _C_id == 2 && _enter == 56)
                            { objSheets.Cells[7, 13] = _count; }
                            else if (_boy == false && _C_id == 2 && _enter == 57)
                            { objSheets.Cells[8, 13] = _count; }
                            else if (_boy == false && _C_id == 2 && _enter == 58)
                            { objSheets.Cells[9, 13] = _count; }
                            else if (_boy == false && _C_id == 2 && _enter == 59)
                            { objSheets.Cells[10, 13] = _count; }
                            else if (_boy == false && _C_id == 2 && _enter == 66)
                            { objSheets.Cells[11, 13] = _count; }

                            else if (_boy == true && _C_id == 4 && _enter == 53)
                            { objSheets.Cells[4, 14] = _count; }
                            else if (_boy == true && _C_id == 4 && _enter == 54)
                            { objSheets.Cells[5, 14] = _count; }
                            else if (_boy == true && _C_id == 4 && _enter == 55)
                            { objSheets.Cells[6, 14] = _count; }
                            else if (_boy == true && _C_id == 4 && _enter == 56)
                            { objSheets.Cells[7, 14] = _count; }
                            else if (_boy == true && _C_id == 4 && _enter == 57)
                            { objSheets.Cells[8, 14] = _count; }
                            else if (_boy == true && _C_id == 4 && _enter == 58)
                            { objSheets.Cells[9, 14] = _count; }
                            else if (_boy == true && _C_id == 4 && _enter == 59)
                            { objSheets.Cells[10, 14] = _count; }
                            else if (_boy == true && _C_id == 4 && _enter == 66)
                            { objSheets.Cells[11, 14] = _count; }

                            else if (_boy == false && _C_id == 4 && _enter == 53)
                            { objSheets.Cells[4, 15] = _count; }
                            else if (_boy == false && _C_id == 4 && _enter == 54)
                            { objSheets.Cells[5, 15] = _count; }
                            else if (_boy == false && _C_id == 4 && _enter == 55)
                            { objSheets.Cells[6, 15] = _count; }
                            else if (_boy == false && _C_id == 4 && _enter == 56)
                            { objSheets.Cells[7, 15] = _count; }
                            else if (_boy == false && _C_id == 4 && _enter == 57)
                            { objSheets.Cells[8, 15] = _count; }
                            else if (_boy == false && _C_id == 4 && _enter == 58)
                            { objSheets.Cells[9, 15] = _count; }
                            else if (_boy == false && _C_id == 4 && _enter == 59)
                            { objSheets.Cells[10, 15] = _count; }
                            else if (_boy == false && _C_id == 4 && _enter == 66)
                            { objSheets.Cells[11, 15] = _count; }

                            else if (_boy == true && _C_id == 5 && _enter == 53)
                            { objSheets.Cells[4, 16] = _count; }
                            else if (_boy == true && _C_id == 5 && _enter == 54)
                            { objSheets.Cells[5, 16] = _count; }
                            else if (_boy == true && _C_id == 5 && _enter == 55)
                            { objSheets.Cells[6, 16] = _count; }
                            else if (_boy == true && _C_id == 5 && _enter == 56)
                            { objSheets.Cells[7, 16] = _count; }
                            else if (_boy == true && _C_id == 5 && _enter == 57)
                            { objSheets.Cells[8, 16] = _count; }
                            else if (_boy == true && _C_id == 5 && _enter == 58)
                            { objSheets.Cells[9, 16] = _count; }
                            else if (_boy == true && _C_id == 5 && _enter == 59)
                            { objSheets.Cells[10, 16] = _count; }
                            else if (_boy == true && _C_id == 5 && _enter == 66)
                            { objSheets.Cells[11, 16] = _count; }

                            else if (_boy == false && _C_id == 5 && _enter == 53)
                            { objSheets.Cells[4, 17] = _count; }
                            else if (_boy == false && _C_id == 5 && _enter == 54)
                            { objSheets.Cells[5, 17] = _count; }
                            else if (_boy == false && _C_id == 5 && _enter == 55)
                            { objSheets.Cells[6, 17] = _count; }
                            else if (_boy == false && _C_id == 5 && _enter == 56)
                            { objSheets.Cells[7, 17] = _count; }
                            else if (_boy == false && _C_id == 5 && _enter == 57)
                            { objSheets.Cells[8, 17] = _count; }
                            else if (_boy == false && _C_id == 5 && _enter == 58)
                            { objSheets.Cells[9, 17] = _count; }
                            else if (_boy == false && _C_id == 5 && _enter == 59)
                            { objSheets.Cells[10, 17] = _count; }
                            else if (_boy == false && _C_id == 5 && _enter == 66)
                            { objSheets.Cells[11, 17] = _count; }

                            else if (_boy == true && _C_id == 3 && _enter == 53)
                            { objSheets.Cells[4, 18] = _count; }
                            else if (_boy == true && _C_id == 3 && _enter == 54)
                            { objSheets.Cells[5, 18] = _count; }
                            else if (_boy == true && _C_id == 3 && _enter == 55)
                            { objSheets.Cells[6, 18] = _count; }
                            else if (_boy == true && _C_id == 3 && _enter == 56)
                            { objSheets.Cells[7, 18] = _count; }
                            else if (_boy == true && _C_id == 3 && _enter == 57)
                            { objSheets.Cells[8, 18] = _count; }
                            else if (_boy == true && _C_id == 3 && _enter == 58)
                            { objSheets.Cells[9, 18] = _count; }
                            else if (_boy == true && _C_id == 3 && _enter == 59)
                            { objSheets.Cells[10, 18] = _count; }
                            else if (_boy == true && _C_id == 3 && _enter == 66)
                            { objSheets.Cells[11, 18] = _count; }

                            else if (_boy == false && _C_id == 3 && _enter == 53)
                            { objSheets.Cells[4, 19] = _count; }
                            else if (_boy == false && _C_id == 3 && _enter == 54)
                            { objSheets.Cells[5, 19] = _count; }
                            else if (_boy == false && _C_id == 3 && _enter == 55)
                            { objSheets.Cells[6, 19] = _count; }
                            else if (_boy == false && _C_id == 3 && _enter == 56)
                            { objSheets.Cells[7, 19] = _count; }
                            else if (_boy == false && _C_id == 3 && _enter == 57)
                            { objSheets.Cells[8, 19] = _count; }
                            else if (_boy == false && _C_id == 3 && _enter == 58)
                            { objSheets.Cells[9, 19] = _count; }
                            else if (_boy == false && _C_id == 3 && _enter == 59)
                            { objSheets.Cells[10, 19] = _count; }
                            else if (_boy == false && _C_id == 3 && _enter == 66)
                            { objSheets.Cells[11, 19] = _count; }

                            else if (_boy == true && _C_id == 6 && _enter == 53)
                            { objSheets.Cells[4, 20] = _count; }
                            else if (_boy == true && _C_id == 6 && _enter == 54)
                            { objSheets.Cells[5, 20] = _count; }
                            else if (_boy == true && _C_id == 6 && _enter == 55)
                            { objSheets.Cells[6, 20] = _count; }
                            else if (_boy == true && _C_id == 6 && _enter == 56)
                            { objSheets.Cells[7, 20] = _count; }
                            else if (_boy == true && _C_id == 6 && _enter == 57)
                            { objSheets.Cells[8, 20] = _count; }
                            else if (_boy == true && _C_id == 6 && _enter == 58)
                            { objSheets.Cells[9, 20] = _count; }
                            else if (_boy == true && _C_id == 6 && _enter == 59)
                            { objSheets.Cells[10, 20] = _count; }
                            else if (_boy == true && _C_id == 6 && _enter == 66)
                            { objSheets.Cells[11, 20] = _count; }

                            else if (_boy == false && _C_id == 6 && _enter == 53)
                            { objSheets.Cells[4, 21] = _count; }
                            else if (_boy == false && _C_id == 6 && _enter == 54)
                            { objSheets.Cells[5, 21] = _count; }
                            else if (_boy == false && _C_id == 6 && _enter == 55)
                            { objSheets.Cells[6, 21] = _count; }
                            else if (_boy == false && _C_id == 6 && _enter == 56)
                            { objSheets.Cells[7, 21] = _count; }
                            else if (_boy == false && _C_id == 6 && _enter == 57)
                            { objSheets.Cells[8, 21] = _count; }
                            else if (_boy == false && _C_id == 6 && _enter == 58)
                            { objSheets.Cells[9, 21] = _count; }
                            else if (_boy == false && _C_id == 6 && _enter == 59)
                            { objSheets.Cells[10, 21] = _count; }
                            else if (_boy == false && _C_id == 6 && _enter == 66)
                            { objSheets.Cells[11, 21] = _count; }
                        }

                        // Counts students whose leave_dete falls inside the chosen month, both
                        // ends included, grouped by sex, cast_id and the standard they left from.
                        string _w4 = "SELECT sex, cast_id, COUNT(student_id) AS Expr1,leave_std_id FROM student_gr WHERE (leave_dete>= format('" + (_dt1).ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND (leave_dete<= format('" + _dt3.ToString("dd/MM/yyyy") + "','dd/MM/yyyy'))GROUP BY sex, cast_id,leave_std_id";
                        DataTable _dt_4 = _con.select(_w4);
                        // An empty result leaves columns 22 to 31 blank, because they were cleared
                        // earlier.
                        for (int _i = 0; _i < _dt_4.Rows.Count; _i++)
                        {
                            // Parsed the same way as in the passes above. Text that is not true or
                            // false throws, and no later cells are written.
                            bool _boy = System.Convert.ToBoolean(_dt_4.Rows[_i]["sex"].ToString());
                            int _C_id = int.Parse(_dt_4.Rows[_i]["cast_id"].ToString());
                            // The leaving standard uses the same row mapping, 53–59 to rows 4–10
                            // and 66 to row 11.
                            int _leave = int.Parse(_dt_4.Rows[_i]["leave_std_id"].ToString());
                            int _count = int.Parse(_dt_4.Rows[_i]["Expr1"].ToString());
                            // Same mapping, moved twenty columns right to columns 22 to 31. For
                            // example, a boys' row with cast_id 6 and leaving standard 66 goes to
                            // Cells[11, 30].
                            if (_boy == true && _C_id == 2 && _leave == 53)
                            { objSheets.Cells[4, 22] = _count; }
                            else if (_boy == true && _C_id == 2 && _leave == 54)
                            { objSheets.Cells[5, 22] = _count; }
                            else if (_boy == true && _C_id == 2 && _leave == 55)
                            { objSheets.Cells[6, 22] = _count; }
                            else if (_boy == true && _C_id == 2 && _leave == 56)
                            { objSheets.Cells[7, 22] = _count; }
                            else if (_boy == true && _C_id == 2 && _leave == 57)
                            { objSheets.Cells[8, 22] = _count; }
                            else if (_boy == true && _C_id == 2 && _leave == 58)
                            { objSheets.Cells[9, 22] = _count; }
                            else if (_boy == true && _C_id == 2 && _leave == 59)
                            { objSheets.Cells[10, 22] = _count; }
                            else if (_boy == true && _C_id == 2 && _leave == 66)
                            { objSheets.Cells[11, 22] = _count; }

                            else if (_boy == false && _C_id == 2 && _leave == 53)
                            { objSheets.Cells[4, 23] = _count; }
                            else if (_boy == false && _C_id == 2 && _leave == 54)
                            { objSheets.Cells[5, 23] = _count; }
                            else if (_boy == false && _C_id == 2 && _leave == 55)
                            { objSheets.Cells[6, 23] = _count; }
                            else if (_boy == false && _C_id == 2 && _leave == 56)
                            { objSheets.Cells[7, 23] = _count; }
                            else if (_boy == false && _C_id == 2 && _leave == 57)
                            { objSheets.Cells[8, 23] = _count; }
                            else if (_boy == false && _C_id == 2 && _leave == 58)
                            { objSheets.Cells[9, 23] = _count; }
                            else if (_boy == false && _C_id == 2 && _leave == 59)
                            { objSheets.Cells[10, 23] = _count; }
                            else if (_boy == false && _C_id == 2 && _leave == 66)
                            { objSheets.Cells[11, 23] = _count; }

                            else if (_boy == true && _C_id == 4 && _leave == 53)
                            { objSheets.Cells[4, 24] = _count; }
                            else if (_boy == true && _C_id == 4 && _leave == 54)
                            { objSheets.Cells[5, 24] = _count; }
                            else if (_boy == true && _C_id == 4 && _leave == 55)
                            { objSheets.Cells[6, 24] = _count; }
                            else if (_boy == true && _C_id == 4 && _leave == 56)
                            { objSheets.Cells[7, 24] = _count; }
                            else if (_boy == true && _C_id == 4 && _leave == 57)
                            { objSheets.Cells[8, 24] = _count; }
                            else if (_boy == true && _C_id == 4 && _leave == 58)
                            { objSheets.Cells[9, 24] = _count; }
                            else if (_boy == true && _C_id == 4 && _leave == 59)
                            { objSheets.Cells[10, 24] = _count; }
                            else if (_boy == true && _C_id == 4 && _leave == 66)
                            { objSheets.Cells[11, 24] = _count; }

                            else if (_boy == false && _C_id == 4 && _leave == 53)
                            { objSheets.Cells[4, 25] = _count; }
                            else if (_boy == false && _C_id == 4 && _leave == 54)
                            { objSheets.Cells[5, 25] = _count; }
                            else if (_boy == false && _C_id == 4 && _leave == 55)
                            { objSheets.Cells[6, 25] = _count; }
                            else if (_boy == false && _C_id == 4 && _leave == 56)
                            { objSheets.Cells[7, 25] = _count; }
                            else if (_boy == false && _C_id == 4 && _leave == 57)
                            { objSheets.Cells[8, 25] = _count; }
                            else if (_boy == false && _C_id == 4 && _leave == 58)
                            { objSheets.Cells[9, 25] = _count; }
                            else if (_boy == false && _C_id == 4 && _leave == 59)
                            { objSheets.Cells[10, 25] = _count; }
                            else if (_boy == false && _C_id == 4 && _leave == 66)
                            { objSheets.Cells[11, 25] = _count; }

                            else if (_boy == true && _C_id == 5 && _leave == 53)
                            { objSheets.Cells[4, 26] = _count; }
                            else if (_boy == true && _C_id == 5 && _leave == 54)
                            { objSheets.Cells[5, 26] = _count; }
                            else if (_boy == true && _C_id == 5 && _leave == 55)
                            { objSheets.Cells[6, 26] = _count; }
                            else if (_boy == true && _C_id == 5 && _leave == 56)
                            { objSheets.Cells[7, 26] = _count; }
                            else if (_boy == true && _C_id == 5 && _leave == 57)
                            { objSheets.Cells[8, 26] = _count; }
                            else if (_boy == true && _C_id == 5 && _leave == 58)
                            { objSheets.Cells[9, 26] = _count; }
                            else if (_boy == true && _C_id == 5 && _leave == 59)
                            { objSheets.Cells[10, 26] = _count; }
                            else if (_boy == true && _C_id == 5 && _leave == 66)
                            { objSheets.Cells[11, 26] = _count; }

                            else if (_boy == false && _C_id == 5 && _leave == 53)
                            { objSheets.Cells[4, 27] = _count; }
                            else if (_boy == false && _C_id == 5 && _leave == 54)
                            { objSheets.Cells[5, 27] = _count; }
                            else if (_boy == false && _C_id == 5 && _leave == 55)
                            { objSheets.Cells[6, 27] = _count; }
                            else if (_boy == false && _C_id == 5 && _leave == 56)
                            { objSheets.Cells[7, 27] = _count; }
                            else if (_boy == false && _C_id == 5 && _leave == 57)
                            { objSheets.Cells[8, 27] = _count; }
                            else if (_boy == false && _C_id == 5 && _leave == 58)
                            { objSheets.Cells[9, 27] = _count; }
                            else if (_boy == false && _C_id == 5 && _leave == 59)
                            { objSheets.Cells[10, 27] = _count; }
                            else if (_boy == false && _C_id == 5 && _leave == 66)
                            { objSheets.Cells[11, 27] = _count; }

                            else if (_boy == true && _C_id == 3 && _leave == 53)
                            { objSheets.Cells[4, 28] = _count; }
                            else if (_boy == true && _C_id == 3 && _leave == 54)
                            { objSheets.Cells[5, 28] = _count; }
                            else if (_boy == true && _C_id == 3 && _leave == 55)
                            { objSheets.Cells[6, 28] = _count; }
                            else if (_boy == true && _C_id == 3 && _leave == 56)
                            { objSheets.Cells[7, 28] = _count; }
                            else if (_boy == true && _C_id == 3 && _leave == 57)
                            { objSheets.Cells[8, 28] = _count; }
                            else if (_boy == true && _C_id == 3 && _leave == 58)
                            { objSheets.Cells[9, 28] = _count; }
                            else if (_boy == true && _C_id == 3 && _leave == 59)
                            { objSheets.Cells[10, 28] = _count; }
                            else if (_boy == true && _C_id == 3 && _leave == 66)
                            { objSheets.Cells[11, 28] = _count; }

                            else if (_boy == false && _C_id == 3 && _leave == 53)
                            { objSheets.Cells[4, 29] = _count; }
                            else if (_boy == false && _C_id == 3 && _leave == 54)
                            { objSheets.Cells[5, 29] = _count; }
                            else if (_boy == false && _C_id == 3 && _leave == 55)
                            { objSheets.Cells[6, 29] = _count; }
                            else if (_boy == false && _C_id == 3 && _leave == 56)
                            { objSheets.Cells[7, 29] = _count; }
                            else if (_boy == false && _C_id == 3 && _leave == 57)
                            { objSheets.Cells[8, 29] = _count; }
                            else if (_boy == false && _C_id == 3 && _leave == 58)
                            { objSheets.Cells[9, 29] = _count; }
                            else if (_boy == false && _C_id == 3 && _leave == 59)
                            { objSheets.Cells[10, 29] = _count; }
                            else if (_boy == false && _C_id == 3 && _leave == 66)
                            { objSheets.Cells[11, 29] = _count; }

                            else if (_boy == true && _C_id == 6 && _leave == 53)
                            { objSheets.Cells[4, 30] = _count; }
                            else if (_boy == true && _C_id == 6 && _leave == 54)
                            { objSheets.Cells[5, 30] = _count; }
                            else if (_boy == true && _C_id == 6 && _leave == 55)
                            { objSheets.Cells[6, 30] = _count; }
                            else if (_boy == true && _C_id == 6 && _leave == 56)
                            { objSheets.Cells[7, 30] = _count; }
                            else if (_boy == true && _C_id == 6 && _leave == 57)
                            { objSheets.Cells[8, 30] = _count; }
                            else if (_boy == true && _C_id == 6 && _leave == 58)
                            { objSheets.Cells[9, 30] = _count; }
                            else if (_boy == true && _C_id == 6 && _leave == 59)
                            { objSheets.Cells[10, 30] = _count; }
                            else if (_boy == true && _C_id == 6 && _leave == 66)
                            { objSheets.Cells[11, 30] = _count; }

                            else if (_boy == false && _C_id == 6 && _leave == 53)
                            { objSheets.Cells[4, 31] = _count; }
                            else if (_boy == false && _C_id == 6 && _leave == 54)
                            { objSheets.Cells[5, 31] = _count; }
                            else if (_boy == false && _C_id == 6 && _leave == 55)
                            { objSheets.Cells[6, 31] = _count; }
                            else if (_boy == false && _C_id == 6 && _leave == 56)
                            { objSheets.Cells[7, 31] = _count; }
                            else if (_boy == false && _C_id == 6 && _leave == 57)
                            { objSheets.Cells[8, 31] = _count; }
                            else if (_boy == false && _C_id == 6 && _leave == 58)
                            { objSheets.Cells[9, 31] = _count; }
                            else if (_boy == false && _C_id == 6 && _leave == 59)
                            { objSheets.Cells[10, 31] = _count; }
                            else if (_boy == false && _C_id == 6 && _leave == 66)
                            { objSheets.Cells[11, 31] = _count; }
                        }

                        talnero_info _s = new talnero_info();
                        // Totals p_day plus pre_att for each standard and sex, for the month and
                        // year of the last day and the chosen academic year. Single quotes in the
                        // academic-year text are doubled to keep the literal valid. There is no
                        // cast_id grouping, so this pass fills one boy column and one girl column.
                        string _w5 = "SELECT SUM(attendance_std.p_day + attendance_std.pre_att) AS Expr1, attendance_std.std_id, student_gr.sex FROM (attendance_std INNER JOIN student_gr ON attendance_std.student_id = student_gr.student_id)WHERE(attendance_std.[month] =" + _dt3.Month + ") AND (attendance_std.[year] =" + _dt3.Year + ") AND (attendance_std.ac_year = '" + cmb_ac_year.Text.Replace("'", "''") + "')GROUP BY attendance_std.std_id, student_gr.sex";
                        DataTable _dt_att = _con.select(_w5);
                        // Working days used in the remaining-days total at the end. It stays 0
                        // when the query returns no rows. Otherwise, each row overwrites it, so it
                        // ends as the value for the last row read.
                        int _working = 0;
                        // Skips the whole attendance pass when the month has no records. Columns
                        // 32 and 33 then stay blank.
                        if (_dt_att.Rows.Count > 0)
                        {
                            attedance _att = new attedance();
                            // Each row is one standard and sex pair, so working days are asked for
                            // again on every row.
                            for (int _i = 0; _i < _dt_att.Rows.Count; _i++)
                            {
                                // Same true-or-false parsing as the earlier passes. Here it picks
                                // column 32 for boys or 33 for girls.
                                bool _boy = System.Convert.ToBoolean(_dt_att.Rows[_i]["sex"].ToString());
                                int _std_id = int.Parse(_dt_att.Rows[_i]["std_id"].ToString());
                                // Asks for the working days of this standard in the chosen month
                                // and academic year. The month's first and last days are passed as
                                // both date pairs the method takes.
                                int _cur_wor = _att.current_month_working_days(_dt1, _dt3, _std_id.ToString(), cmb_ac_year.Text, _dt1, _dt3);
                                _working = _cur_wor;
                                // Average daily attendance is the total attendance days divided by
                                // working days, rounded to two places. For example, 455 days over
                                // 22 working days is 20.6818…, which gives 20.68. Math.Round on a
                                // decimal uses banker's rounding, so an exact midpoint goes to the
                                // even digit. Zero working days makes the decimal division throw a
                                // DivideByZeroException.
                                decimal _att_pre = Math.Round(decimal.Parse(_dt_att.Rows[_i]["Expr1"].ToString()) / _cur_wor, 2);

                                // Uses the same standard-to-row mapping. Boys go in column 32 and
                                // girls in column 33, so a girls' row for standard 57 goes to
                                // Cells[8, 33]. Other standards are skipped.
                                if (_boy == true && _std_id == 53)
                                { objSheets.Cells[4, 32] = _att_pre; }
                                else if (_boy == true && _std_id == 54)
                                { objSheets.Cells[5, 32] = _att_pre; }
                                else if (_boy == true && _std_id == 55)
                                { objSheets.Cells[6, 32] = _att_pre; }
                                else if (_boy == true && _std_id == 56)
                                { objSheets.Cells[7, 32] = _att_pre; }
                                else if (_boy == true && _std_id == 57)
                                { objSheets.Cells[8, 32] = _att_pre; }
                                else if (_boy == true && _std_id == 58)
                                { objSheets.Cells[9, 32] = _att_pre; }
                                else if (_boy == true && _std_id == 59)
                                { objSheets.Cells[10, 32] = _att_pre; }
                                else if (_boy == true && _std_id == 66)
                                { objSheets.Cells[11, 32] = _att_pre; }

                                else if (_boy == false && _std_id == 53)
                                { objSheets.Cells[4, 33] = _att_pre; }
                                else if (_boy == false && _std_id == 54)
                                { objSheets.Cells[5, 33] = _att_pre; }
                                else if (_boy == false && _std_id == 55)
                                { objSheets.Cells[6, 33] = _att_pre; }
                                else if (_boy == false && _std_id == 56)
                                { objSheets.Cells[7, 33] = _att_pre; }
                                else if (_boy == false && _std_id == 57)
                                { objSheets.Cells[8, 33] = _att_pre; }
                                else if (_boy == false && _std_id == 58)
                                { objSheets.Cells[9, 33] = _att_pre; }
                                else if (_boy == false && _std_id == 59)
                                { objSheets.Cells[10, 33] = _att_pre; }
                                else if (_boy == false && _std_id == 66)
                                { objSheets.Cells[11, 33] = _att_pre; }
                            }
                        }

                        // Days in the chosen month, taken from the combo boxes instead of the
                        // computed dates. For example, February 2024 gives 29, and March gives 31.
                        int _mon_day = DateTime.DaysInMonth(int.Parse(cmb_year.Text), cmb_month.SelectedIndex + 1);
                        // Only the number of returned rows is used. Each holiday row with
                        // category_id 4 inside the month counts as one day, and duplicate rows for
                        // the same date would each count.
                        DataTable _dt_hol = _con.select("SELECT category_id FROM holiday WHERE(category_id = 4) AND ([date] >= format('" + _dt1.ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')) AND ([date] <= format('" + _dt3.ToString("dd/MM/yyyy") + "','dd/MM/yyyy'))");
                        // The day totals go only in row 4, columns 34 to 38, which are AH to AL.
                        // They are written as text, not as numbers.
                        objSheets.Cells[4, 34] = _mon_day.ToString();
                        objSheets.Cells[4, 35] = _dt_hol.Rows.Count.ToString();
                        // Remaining days are the month's days minus working days minus holidays.
                        // For example, 31 − 24 − 3 gives 4. With no attendance rows, working days
                        // is 0, so the result is the month's days minus holidays.
                        objSheets.Cells[4, 36] = (_mon_day - _working - _dt_hol.Rows.Count).ToString();
                        // The month's display text, as shown in the list, is written next to the
                        // year so the sheet names its period.
                        objSheets.Cells[4, 37] = cmb_month.Text;
                        objSheets.Cells[4, 38] = cmb_year.Text;

                        // Making Excel visible hands the filled, unsaved workbook to the user. The
                        // code does not close the workbook or quit Excel.
                        objApp.Visible = true;

                        // Releases in order from inner to outer: sheet, then workbook, then
                        // application. The Excel window stays open because nothing calls Quit.
                        releaseObject(objSheets);
                        releaseObject(objBook);
                        releaseObject(objApp);
                        // The cursor is set back only here, after a successful run. The validation
                        // branches below never changed it.
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        // After each message, focus moves to the combo box that was missing, so
                        // the user can pick a value straight away.
                        MessageBox.Show("Please Select Academic Year");
                        cmb_ac_year.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Year...");
                    cmb_year.Focus();
                }
            }
            else
            {
                MessageBox.Show("Please Select Month");
                cmb_month.Focus();
            }
        }

        /// <summary>
        /// Drops this form's COM reference to one interop object. Then it forces a garbage
        /// collection, so the runtime wrapper is freed right away instead of at some later
        /// collection.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                // Lowers the reference count of the runtime wrapper. The Excel object itself lives
                // on while Excel holds it, which here is while the window stays open.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                // Sets only this method's parameter to null. The caller's variable still refers to
                // the wrapper.
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                // A failure is reported in a message box and not passed on, so the caller goes on
                // to release the next object.
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                // Runs whether or not the release succeeded, so each report triggers three full
                // collections, one per released object.
                GC.Collect();
            }
        }

        /// <summary>
        /// Closes the form. button2 is also the form's CancelButton, so pressing Esc comes through
        /// this handler as well.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by all three combo boxes. Pressing Enter moves focus along the tab order: month,
        /// then year, then academic year, then the Show button.
        /// </summary>
        private void cmb_ac_year_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter converts to the carriage-return character, which is what KeyChar holds
            // when Enter is pressed. SendKeys then feeds a Tab key press to the active window.
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Enter))
                SendKeys.Send("{TAB}");
        }

    }
}
