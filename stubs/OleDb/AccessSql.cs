// Stands in for the Jet engine's Access SQL: rewrites the files' Access SQL for SQLite and gives SQLite the Access
// functions, date and Yes/No semantics they rely on. Add what further SQL needs: a rule in `rules`, a function in `functions`.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Some Access functions below differ from Access. Now gives text 'yyyy-MM-dd HH:mm:ss' rather
    /// than a Date/Time value. InStr takes only the form without a start position, so InStr(start,
    /// string1, string2) searches the start number's text. CDate of "" gives Null and CBool of
    /// non-numeric text gives 0, where Access raises a type mismatch.
    /// </summary>
    public static class AccessSql
    {
        // Access functions, called inside SQLite as acc('name', args ...); arguments are long, double, string or DBNull
        public static readonly Dictionary<string, Func<object[], object>> functions = new Dictionary<string, Func<object[], object>>(StringComparer.OrdinalIgnoreCase)
        {
            { "format", a => format(a[0], a[1].ToString()) },
            { "iif", a => truth(a[0]) ? a[1] : a[2] },
            { "cstr", a => Convert.ToString(a[0], CultureInfo.CurrentCulture) },
            { "now", a => iso(DateTime.Now) },
            { "instr", a => a[0] is DBNull ? a[0] : (object)(a[0].ToString().IndexOf(a[1].ToString(), StringComparison.OrdinalIgnoreCase) + 1) },
            { "len", a => a[0] is DBNull ? a[0] : (object)a[0].ToString().Length },
            { "left", a => a[0] is DBNull ? a[0] : a[0].ToString().Substring(0, Math.Min(Convert.ToInt32(a[1]), a[0].ToString().Length)) },
            { "right", a => a[0] is DBNull ? a[0] : a[0].ToString().Substring(Math.Max(0, a[0].ToString().Length - Convert.ToInt32(a[1]))) },
            { "cdate", a => a[0] is string ? (to_date(a[0], out DateTime d) ? iso(d) : a[0].ToString() == "" ? DBNull.Value : a[0]) : a[0] },
            { "cbool", a => a[0] is DBNull || !(a[0] is string) && !(a[0] is long) && !(a[0] is double) ? a[0] : (object)(truth(a[0]) ? 1 : 0) },
        };

        // rewrites of the SQL text, in this order, on its tokens
        public static readonly List<Action<List<string>>> rules = new List<Action<List<string>>>
        {
            fields_by_name, concatenation, real_division, top_to_limit, ddl_types, function_calls,
        };

        static readonly Regex token = new Regex(@"--[^\n]*|'(?:[^']|'')*'|""(?:[^""]|"""")*""|\[[^\]]*\]|[A-Za-z_][A-Za-z0-9_]*|\d+(?:\.\d+)?|\s+|.", RegexOptions.Singleline);
        static readonly string[] keywords = { "select", "where", "and", "or", "not", "on", "from", "as", "in", "by", "having", "values", "set", "when", "then", "else", "distinct", "join" };

        public static string translate(string sql)
        {
            List<string> t = new List<string>();
            foreach (Match m in token.Matches(sql)) t.Add(m.Value);
            foreach (Action<List<string>> rule in rules) rule(t);
            return string.Concat(t);
        }

        public static bool is_ddl(string sql)
        {
            return Regex.IsMatch(sql, @"\b(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
        }

        // ORDER BY / GROUP BY name: the table's field, as in Access, not a select-list alias of the same name ([date] ... AS [Date])
        static void fields_by_name(List<string> t)
        {
            Regex end = new Regex("^(ASC|DESC|LIMIT|HAVING|ORDER|GROUP|UNION|,|\\)|;)$", RegexOptions.IgnoreCase);
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Equals("BY", StringComparison.OrdinalIgnoreCase)) continue;
                for (int j = next(t, i), depth = 0, start = j; j >= 0 && depth >= 0; j = next(t, j))
                {
                    int n = next(t, j);
                    if (depth == 0 && j == start && is_word(t[j]) && (n < 0 || end.IsMatch(t[n]))) t[j] = "+" + t[j];
                    if (depth == 0 && t[j] == ",") start = n;
                    else if (depth == 0 && end.IsMatch(t[j]) && !Regex.IsMatch(t[j], "^(ASC|DESC)$", RegexOptions.IgnoreCase)) break;
                    depth += t[j] == "(" ? 1 : t[j] == ")" ? -1 : 0;
                }
            }
        }

        // a & b: text joined, Null taken as ""
        static void concatenation(List<string> t)
        {
            bool[] open = new bool[t.Count], close = new bool[t.Count];
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i] != "&") continue;
                int s = prev(t, i), e = next(t, i);
                if (t[s] == ")")
                {
                    s = match(t, s, -1);
                    int w = prev(t, s);
                    if (w >= 0 && is_word(t[w]) && Array.IndexOf(keywords, t[w].ToLower()) < 0) s = w;
                }
                while (s >= 2 && t[s - 1] == ".") s -= 2;
                int n = next(t, e);
                if (t[e] == "(") e = match(t, e, 1);
                else if (is_word(t[e]) && n >= 0 && t[n] == "(") e = match(t, n, 1);
                else while (e + 2 < t.Count && t[e + 1] == ".") e += 2;
                open[s] = close[prev(t, i)] = open[next(t, i)] = close[e] = true;
                t[i] = "||";
            }
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (close[i]) t.Insert(i + 1, ",'')");
                if (open[i]) t.Insert(i, "ifnull(");
            }
        }

        // a / b divides as real numbers
        static void real_division(List<string> t)
        {
            for (int i = 0; i < t.Count; i++) if (t[i] == "/") t[i] = "*1.0/";
        }

        // SELECT TOP n ... -> SELECT ... LIMIT n (at the end of its own (sub)query)
        static void top_to_limit(List<string> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int n = next(t, i), p = prev(t, i);
                if (!t[i].Equals("TOP", StringComparison.OrdinalIgnoreCase) || p < 0 || n < 0 || !char.IsDigit(t[n][0])) continue;
                // SQLite's LIMIT n returns exactly n rows, where Access's TOP n also returns the
                // rows tied with the last one under ORDER BY.
                string limit = " LIMIT " + t[n];
                t[i] = t[n] = "";
                int depth = 0, j = n + 1;
                for (; j < t.Count && !(depth == 0 && (t[j] == ")" || t[j] == ";")); j++) depth += t[j] == "(" ? 1 : t[j] == ")" ? -1 : 0;
                t.Insert(j, limit);
            }
        }

        // columns of CREATE/ALTER TABLE: Date/Time compare and sort as dates, also against text such as '05/03/2021';
        // Text compares without regard to case, as Access does
        static void ddl_types(List<string> t)
        {
            if (!is_ddl(string.Concat(t))) return;
            for (int i = 0; i < t.Count; i++)
            {
                // Date/Time columns get the acc_date collation. For Text, SQLite's NOCASE folds
                // only ASCII letters, so 'É' and 'é' still differ here, unlike Access.
                if (t[i].Equals("DATETIME", StringComparison.OrdinalIgnoreCase)) t[i] = "DATETIME COLLATE acc_date";
                else if (t[i].Equals("TEXT", StringComparison.OrdinalIgnoreCase)) t[i] = "TEXT COLLATE NOCASE";
            }
        }

        // name(args) -> acc('name', args) for the Access functions above
        static void function_calls(List<string> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int n = next(t, i), p = prev(t, i);
                if (!is_word(t[i]) || !functions.ContainsKey(t[i]) || n < 0 || t[n] != "(" || p >= 0 && t[p] == ".") continue;
                int after = next(t, n);
                t[n] = "('" + t[i].ToLower() + "'" + (after >= 0 && t[after] == ")" ? "" : ",");
                t[i] = "acc";
            }
        }

        static bool is_word(string s)
        {
            return s.Length > 0 && (char.IsLetter(s[0]) || s[0] == '_' || s[0] == '[');
        }

        static int next(List<string> t, int i)
        {
            for (i++; i < t.Count; i++) if (t[i].Trim() != "" && !t[i].StartsWith("--")) return i;
            return -1;
        }

        static int prev(List<string> t, int i)
        {
            for (i--; i >= 0; i--) if (t[i].Trim() != "" && !t[i].StartsWith("--")) return i;
            return -1;
        }

        // the matching parenthesis, looking forward (step 1) or back (step -1)
        static int match(List<string> t, int i, int step)
        {
            int depth = 0;
            for (; i >= 0 && i < t.Count; i += step)
            {
                depth += t[i] == "(" ? step : t[i] == ")" ? -step : 0;
                if (depth == 0) return i;
            }
            return t.Count - 1;
        }

        public static string iso(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        // a date held as text: as stored ('yyyy-MM-dd HH:mm:ss') or written as the school's Windows wrote it (dd/MM/yyyy ...)
        public static bool to_date(object v, out DateTime d)
        {
            string s = v as string;
            d = DateTime.MinValue;
            if (s == null) return false;
            return DateTime.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d);
        }

        static bool truth(object v)
        {
            double n;
            if (v is string) return bool.TryParse((string)v, out bool b) ? b : double.TryParse((string)v, out n) && n != 0;
            return !(v is DBNull) && Convert.ToDouble(v) != 0;
        }

        // Access Format(): date patterns (dd/MM/yyyy, dd/MMM/yyyy, MMMM; m is month unless h is in the pattern, n is minutes), number patterns
        static object format(object v, string pattern)
        {
            DateTime d;
            double n;
            if (v is DBNull) return v;
            if (Regex.IsMatch(pattern, "[dmyhnsDMYHNS]") && to_date(v, out d))
            {
                if (!Regex.IsMatch(pattern, "[hHnN]")) pattern = pattern.Replace('m', 'M');
                return d.ToString(pattern.Replace('n', 'm').Replace('h', 'H'), CultureInfo.CurrentCulture);
            }
            if (double.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out n))
                return n.ToString(pattern, CultureInfo.CurrentCulture);
            return v.ToString();
        }

        // the Date/Time and Yes/No columns of every table keep their values as Access would convert them
        public static void after_ddl(SqliteConnection c)
        {
            List<string> tables = new List<string>();
            using (SqliteDataReader r = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%'", c).ExecuteReader())
                while (r.Read()) tables.Add(r.GetString(0));
            foreach (string t in tables)
            {
                List<string> sets = new List<string>();
                using (SqliteDataReader r = new SqliteCommand("PRAGMA table_info([" + t + "])", c).ExecuteReader())
                    while (r.Read())
                    {
                        string type = r["type"].ToString().ToUpper();
                        // Values are stored as given and then converted by these triggers after
                        // each insert or update; text that CDate can't read stays as text, where
                        // Access rejects the write with a type mismatch.
                        if (type == "DATETIME" || type == "BOOLEAN") sets.Add("[" + r["name"] + "] = acc('" + (type == "DATETIME" ? "cdate" : "cbool") + "', [" + r["name"] + "])");
                    }
                string sql = "DROP TRIGGER IF EXISTS [acc_i_" + t + "]; DROP TRIGGER IF EXISTS [acc_u_" + t + "];";
                if (sets.Count > 0)
                    foreach (string ev in new[] { "i INSERT", "u UPDATE" })
                        sql += " CREATE TRIGGER [acc_" + ev[0] + "_" + t + "] AFTER " + ev.Substring(2) + " ON [" + t + "] BEGIN UPDATE [" + t + "] SET " + string.Join(", ", sets) + " WHERE rowid = new.rowid; END;";
                new SqliteCommand(sql, c).ExecuteNonQuery();
            }
        }

        public static void register()
        {
            SqliteFunction.RegisterFunction(typeof(access_function));
            SqliteFunction.RegisterFunction(typeof(access_date_order));
        }
    }

    [SqliteFunction(Name = "acc", Arguments = -1, FuncType = FunctionType.Scalar)]
    public class access_function : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object[] a = new object[args.Length - 1];
            Array.Copy(args, 1, a, 0, a.Length);
            // Any error inside an Access function, such as a missing argument or a failed
            // conversion, gives Null here, where Access stops the query with an error.
            try { return AccessSql.functions[args[0].ToString()](a); }
            catch (Exception) { return DBNull.Value; }
        }
    }

    [SqliteFunction(Name = "acc_date", FuncType = FunctionType.Collation)]
    public class access_date_order : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            DateTime a, b;
            // Two values that are not both readable as dates are ordered as plain text, so such a
            // value mixed with dates sorts by its characters.
            return AccessSql.to_date(x, out a) && AccessSql.to_date(y, out b) ? a.CompareTo(b) : string.CompareOrdinal(x, y);
        }
    }
}
