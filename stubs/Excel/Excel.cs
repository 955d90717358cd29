// Stand-in for Microsoft.Office.Interop.Excel, compile-only: the members the marksheet wizard's column-info export
// calls (issue 10 makes Excel's stand-in keep and write the cells).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks = new Workbooks();
        public bool Visible;
    }

    public class Workbooks
    {
        public Workbook Add(object template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        public List<object> Worksheets = new List<object> { null, new Worksheet() };
    }

    public class Worksheet
    {
        public Range Cells = new Range();

        public Range get_Range(object from, object to)
        {
            return Cells;
        }
    }

    public class Range
    {
        public Dictionary<string, object> values = new Dictionary<string, object>();
        public Range EntireColumn { get { return this; } }

        public object this[object row, object column]
        {
            get { object v; values.TryGetValue(row + "," + column, out v); return v; }
            set { values[row + "," + column] = value; }
        }

        public void AutoFit()
        {
        }
    }
}
