// Stands in for Telerik Reporting's WinForms ReportViewer (Telerik.ReportViewer.WinForms.dll) and its processing:
// RefreshReport raises NeedDataSource, takes the rows from DataSource (a DataTable, or a SqlDataSource whose
// ConnectionString names an App.config connection string, read through System.Data.OleDb), applies Filters,
// evaluates the items' expressions and lists each item's text, row by row, in a plain list. No page layout.
// The Print button raises Print. A visible report parameter with available values gets a list to pick its value
// from; a pick processes the report again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Telerik.ReportViewer.WinForms
{
    public class ReportViewer : UserControl
    {
        public ListBox output = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        public Button btn_print = new Button { Text = "Print", Dock = DockStyle.Top };
        public FlowLayoutPanel parameters = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        public object Report { get; set; }
        public event CancelEventHandler Print;

        public ReportViewer()
        {
            Controls.Add(output);
            Controls.Add(btn_print);
            Controls.Add(parameters);
            // Only raises Print with a new CancelEventArgs. Nothing is printed and Cancel is not
            // read, where Telerik's viewer goes on to print unless the handler cancels.
            btn_print.Click += (s, e) => Print?.Invoke(this, new CancelEventArgs());
        }

        public void RefreshReport()
        {
            output.Items.Clear();
            List<Telerik.Reporting.Report> reports = Report is ReportBook book ? book.Reports : new List<Telerik.Reporting.Report> { (Telerik.Reporting.Report)Report };
            // The parameter lists are made only while the panel is empty, that is on the first
            // refresh, so a Report set afterwards keeps the first report's lists.
            if (parameters.Controls.Count == 0)
                foreach (Telerik.Reporting.Report r in reports)
                    foreach (ReportParameter p in r.ReportParameters.Where(x => x.Visible && x.AvailableValues.DataSource != null))
                        add_parameter(r, p);
            foreach (Telerik.Reporting.Report r in reports)
                foreach (string line in new ReportProcessor(r).Process()) output.Items.Add(line);
        }

        void add_parameter(Telerik.Reporting.Report r, ReportParameter p)
        {
            ComboBox cmb = new ComboBox { Name = p.Name, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Key" };
            cmb.Items.AddRange(new ReportProcessor(r).Values(p.AvailableValues).Cast<object>().ToArray());
            cmb.SelectedIndexChanged += (s, e) =>
            {
                p.Value = ((KeyValuePair<string, object>)cmb.SelectedItem).Value;
                RefreshReport();
            };
            parameters.Controls.Add(new Label { Text = p.Text, AutoSize = true });
            parameters.Controls.Add(cmb);
        }
    }
}

namespace Telerik.Reporting.Processing
{
    internal class ReportProcessor
    {
        Telerik.Reporting.Report def;
        Report proc;
        DataRow row;
        int row_number, page = 1, page_count = 1;
        List<string> lines = new List<string>();

        public ReportProcessor(Telerik.Reporting.Report definition) { def = definition; }

        public List<string> Process()
        {
            proc = new Report(def);
            if (def.DataSource == null) def.OnNeedDataSource(proc);
            List<DataRow> rows = Rows(def.DataSource, def.Filters);
            DetailSection detail = def.Items.OfType<DetailSection>().FirstOrDefault();
            bool page_each_row = detail != null && detail.PageBreak == PageBreak.After;
            // Pages come only from a detail section that breaks after each row, not from layout.
            // With 5 rows and PageBreak.After, PageCount is 5 and each page holds one row;
            // otherwise PageCount is 1 however long the list is.
            page_count = page_each_row ? rows.Count : 1;
            for (page = 1; page <= page_count; page++)
            {
                foreach (ReportItemBase s in def.Items.OfType<PageHeaderSection>()) Render(s);
                List<DataRow> page_rows = page_each_row ? rows.GetRange(page - 1, 1) : rows;
                for (int i = 0; i < page_rows.Count; i++)
                {
                    row = page_rows[i];
                    row_number = i + 1;
                    if (detail != null) Render(detail);
                }
                row = null;
                if (page == page_count) foreach (ReportItemBase s in def.Items.OfType<ReportFooterSection>()) Render(s);
                foreach (ReportItemBase s in def.Items.OfType<PageFooterSection>()) Render(s);
            }
            return lines;
        }

        void Render(ReportItemBase item)
        {
            if (item is Telerik.Reporting.TextBox t)
            {
                string text = Text(t);
                if (text != "") lines.Add(text);
            }
            else if (item is Table table) RenderTable(table);
            else if (item is PictureBox p)
            {
                // A picture box shows nothing here. Its value is only evaluated, so that a failing
                // expression still yields an #ERROR line.
                try { Value(p.Value as string); }
                catch (Exception e) { lines.Add("#ERROR " + p.Name + ": " + e.Message); }
            }
            else foreach (ReportItemBase child in item.Items.OrderBy(i => (i as ReportItem)?.Location.Y.inches ?? 0).ThenBy(i => (i as ReportItem)?.Location.X.inches ?? 0)) Render(child);
        }

        void RenderTable(Table t)
        {
            for (List<TableGroup> level = t.ColumnGroups; level.Count > 0; level = level.SelectMany(g => g.ChildGroups).ToList())
                lines.Add(string.Join(" | ", level.Select(g => Text(g.ReportItem))));
            DataRow outer = row;
            List<DataRow> rows = t.DataSource == null ? new List<DataRow> { row } : Rows(t.DataSource, t.Filters);
            foreach (int r in t.Body.cells.Keys.OrderBy(k => k))
            {
                bool detail = r >= t.RowGroups.Count || t.RowGroups[r].Grouping.Count > 0;
                for (int i = 0; i < (detail ? rows.Count : Math.Min(1, rows.Count)); i++)
                {
                    row = rows[i];
                    row_number = i + 1;
                    lines.Add(string.Join(" | ", t.Body.cells[r].Values.Select(c => Text(c))));
                }
            }
            row = outer;
        }

        string Text(ReportItemBase item)
        {
            if (!(item is Telerik.Reporting.TextBox t)) return item == null ? "" : string.Join(" ", item.Items.Select(Text));
            try
            {
                object v = Value(t.Value);
                return string.IsNullOrEmpty(t.Format) ? Convert.ToString(v) : string.Format(t.Format, v);
            }
            catch (Exception e) { return "#ERROR " + t.Name + ": " + e.Message; }
        }

        // a parameter's available values: display text and value of each row of their data source
        internal List<KeyValuePair<string, object>> Values(ParameterValues values)
        {
            proc = new Report(def);
            List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();
            foreach (DataRow dr in Rows(values.DataSource, new FilterCollection()))
            {
                row = dr;
                list.Add(new KeyValuePair<string, object>(Convert.ToString(Value(values.DisplayMember)), Value(values.ValueMember)));
            }
            return list;
        }

        // rows of a DataTable or of a SqlDataSource, those that pass every filter
        List<DataRow> Rows(object source, FilterCollection filters)
        {
            DataTable dt = source as DataTable;
            if (source is SqlDataSource sql)
            {
                // the connection string as the config file holds it now (Mono's RefreshSection does not reload it)
                using (OleDbConnection con = new OleDbConnection(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings[sql.ConnectionString].ConnectionString))
                {
                    DataSet ds = new DataSet();
                    new OleDbDataAdapter(sql.SelectCommand, con).Fill(ds, "rows");
                    dt = ds.Tables[0];
                }
            }
            if (dt == null) return new List<DataRow> { null };
            DataRow outer = row;
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow dr in dt.Rows)
            {
                row = dr;
                // Every filter is tested as equality of its Expression and Value. A filter's
                // operator, which Telerik applies, is not consulted.
                if (filters.All(f => Equal(Value(f.Expression), Value(f.Value)))) rows.Add(dr);
            }
            row = outer;
            return rows;
        }

        internal object Value(string value)
        {
            return value != null && value.StartsWith("=") ? new Expression(value.Substring(1), this).Parse() : value;
        }

        internal static bool Equal(object a, object b)
        {
            if (a == null || b == null) return a == b;
            decimal x, y;
            if (decimal.TryParse(Convert.ToString(a), out x) && decimal.TryParse(Convert.ToString(b), out y)) return x == y;
            return Convert.ToString(a) == Convert.ToString(b);
        }

        internal object Name(string name)
        {
            if (name.StartsWith("Fields.", StringComparison.OrdinalIgnoreCase))
            {
                string field = name.Substring(7);
                if (row == null || !row.Table.Columns.Contains(field))
                    throw new InvalidOperationException("The expression contains object '" + field + "' that is not defined in the current context.");
                return row[field] is DBNull ? null : row[field];
            }
            if (name.StartsWith("Parameters.", StringComparison.OrdinalIgnoreCase) && name.EndsWith(".Value", StringComparison.OrdinalIgnoreCase))
                return proc.Parameters[name.Substring(11, name.Length - 17)].Value;
            if (name.Equals("PageNumber", StringComparison.OrdinalIgnoreCase)) return page;
            if (name.Equals("PageCount", StringComparison.OrdinalIgnoreCase)) return page_count;
            throw new InvalidOperationException("The expression contains undefined object '" + name + "'.");
        }

        internal object Call(string name, List<object> args)
        {
            switch (name.ToLowerInvariant())
            {
                case "iif": return Convert.ToBoolean(args[0]) ? args[1] : args[2];
                case "rownumber": return row_number;
                case "now": return DateTime.Now;
            }
            int dot = name.LastIndexOf('.');
            Type type = dot < 0 ? def.GetType() : AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name.Substring(0, dot))).FirstOrDefault(x => x != null);
            MethodInfo m = type?.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(x => x.Name == name.Substring(dot + 1) && x.GetParameters().Length == args.Count);
            if (m == null) throw new MissingMethodException("The expression contains undefined function call " + name + "() with " + args.Count + " arguments.");
            ParameterInfo[] ps = m.GetParameters();
            object[] values = args.Select((a, i) => a == null || ps[i].ParameterType.IsInstanceOfType(a) ? a : Convert.ChangeType(a, ps[i].ParameterType)).ToArray();
            try { return m.Invoke(null, values); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }

    // an item's expression (after its '='): literals, Fields/Parameters/PageNumber/PageCount, function calls, + and =
    internal class Expression
    {
        string s;
        int p;
        ReportProcessor rp;

        public Expression(string text, ReportProcessor processor) { s = text; rp = processor; }

        public object Parse()
        {
            object v = Compare();
            if (Skip() < s.Length) throw new FormatException("Syntax error in expression '" + s + "'.");
            return v;
        }

        int Skip()
        {
            while (p < s.Length && char.IsWhiteSpace(s[p])) p++;
            return p;
        }

        /// <summary>
        /// Only + and = are known operators. The -, *, /, &lt;, &gt;, And, Or and other operators
        /// that Telerik expressions accept end in a syntax error here.
        /// </summary>
        object Compare()
        {
            object a = Add();
            if (Skip() < s.Length && s[p] == '=') { p++; return ReportProcessor.Equal(a, Add()); }
            return a;
        }

        object Add()
        {
            object a = Primary();
            while (Skip() < s.Length && s[p] == '+')
            {
                p++;
                object b = Primary();
                bool numbers = a != null && b != null && !(a is string) && !(b is string) && !(a is DateTime) && !(b is DateTime);
                a = numbers ? (object)(Convert.ToDecimal(a) + Convert.ToDecimal(b)) : Convert.ToString(a) + Convert.ToString(b);
            }
            return a;
        }

        object Primary()
        {
            char c = s[Skip()];
            if (c == '\'' || c == '"')
            {
                int end = s.IndexOf(c, p + 1);
                string text = s.Substring(p + 1, end - p - 1);
                p = end + 1;
                return text;
            }
            int start = p;
            if (char.IsDigit(c))
            {
                while (p < s.Length && char.IsDigit(s[p])) p++;
                // Only whole numbers are read. In 1.5 the 1 is taken and the rest leaves a syntax
                // error, where Telerik accepts decimals.
                return int.Parse(s.Substring(start, p - start));
            }
            while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '_' || s[p] == '.')) p++;
            string name = s.Substring(start, p - start);
            if (name == "") throw new FormatException("Syntax error in expression '" + s + "'.");
            if (Skip() >= s.Length || s[p] != '(') return rp.Name(name);
            p++;
            List<object> args = new List<object>();
            if (Skip() < s.Length && s[p] == ')') p++;
            else
            {
                do { args.Add(Compare()); } while (Skip() < s.Length && s[p++] == ',');
                if (s[p - 1] != ')') throw new FormatException("Syntax error in expression '" + s + "'.");
            }
            return rp.Call(name, args);
        }
    }
}
