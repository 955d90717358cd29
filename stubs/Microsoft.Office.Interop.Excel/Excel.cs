// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program): a workbook opened from a file keeps the cells
// the code writes, and when the application is made visible each workbook it opened is written, through NPOI, to
// "<file name>_out<extension>" beside the file it was opened from, for the user to open.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        bool visible;

        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                // Excel only shows its window here; this stub instead writes each workbook opened
                // or added so far to its "_out" file, and does so again on every set to true.
                if (value) foreach (Workbook b in Workbooks.open) b.show();
            }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        internal List<Workbook> open = new List<Workbook>();

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad)
        {
            // Only Filename is used; every other argument, such as ReadOnly or Password, which
            // Excel would honour, is ignored.
            Workbook b = new Workbook(Filename.Replace('\\', Path.DirectorySeparatorChar));
            open.Add(b);
            return b;
        }

        // a new workbook of one sheet, shown as Book<n>_out.xls beside the program
        public Workbook Add(object Template)
        {
            Workbook b = new Workbook(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Book" + (open.Count + 1) + ".xls"), new HSSFWorkbook());
            b.book.CreateSheet("Sheet1");
            open.Add(b);
            return b;
        }
    }

    public class Workbook
    {
        internal string path;
        internal HSSFWorkbook book;

        internal Workbook(string path, HSSFWorkbook book)
        {
            this.path = path;
            this.book = book;
            Worksheets = new Sheets(this);
        }

        internal Workbook(string path)
        {
            this.path = path;
            using (FileStream f = File.OpenRead(path)) book = new HSSFWorkbook(f);
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; }

        // the file the workbook is shown in
        public static string shown_path(string path)
        {
            return Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_out" + Path.GetExtension(path));
        }

        internal void show()
        {
            using (FileStream f = File.Create(shown_path(path))) book.Write(f);
        }
    }

    public class Sheets
    {
        Workbook b;

        internal Sheets(Workbook b) { this.b = b; }

        [System.Runtime.CompilerServices.IndexerName("Sheet")]
        public object this[object Index] { get { return get_Item(Index); } }

        public object get_Item(object Index)
        {
            return new Worksheet(b.book.GetSheetAt(Convert.ToInt32(Index) - 1));
        }
    }

    public class Worksheet
    {
        internal ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
            Cells = new Range(this, new CellRangeAddress(0, 65535, 0, 255));
        }

        public Range Cells { get; }

        public Range get_Range(object Cell1, object Cell2)
        {
            return new Range(this, CellRangeAddress.ValueOf(Cell1 + ":" + Cell2));
        }
    }

    public class Range
    {
        Worksheet ws;
        CellRangeAddress area;

        internal Range(Worksheet ws, CellRangeAddress area)
        {
            this.ws = ws;
            this.area = area;
        }

        // Cells[row, column], both from 1 within the range
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = area.FirstRow + Convert.ToInt32(RowIndex) - 1, c = area.FirstColumn + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(ws, new CellRangeAddress(r, r, c, c));
            }
            set
            {
                int r = area.FirstRow + Convert.ToInt32(RowIndex) - 1, c = area.FirstColumn + Convert.ToInt32(ColumnIndex) - 1;
                IRow row = ws.sheet.GetRow(r) ?? ws.sheet.CreateRow(r);
                ICell cell = row.GetCell(c) ?? row.CreateCell(c);
                // A DateTime is stored as its text here, where Excel stores a date value.
                if (value is string || value is DBNull || value is DateTime || value == null) cell.SetCellValue(Convert.ToString(value));
                else cell.SetCellValue(Convert.ToDouble(value));
            }
        }

        public Range EntireColumn { get { return new Range(ws, new CellRangeAddress(0, 65535, area.FirstColumn, area.LastColumn)); } }

        public object AutoFit()
        {
            // Does nothing and returns true, where Excel widens the columns to fit their contents.
            return true;
        }

        public object ClearContents()
        {
            for (int r = area.FirstRow; r <= area.LastRow; r++)
            {
                IRow row = ws.sheet.GetRow(r);
                if (row == null) continue;
                for (int c = area.FirstColumn; c <= area.LastColumn; c++)
                    row.GetCell(c)?.SetBlank();
            }
            return true;
        }
    }
}
