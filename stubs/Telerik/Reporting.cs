// Stands in for Telerik Reporting (Telerik.Reporting.dll, a commercial engine no registry serves): the report item
// tree that the report classes' designer parts build. The processing is in ReportViewer.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public class ReportItemBase
    {
        public string Name { get; set; }
        public Style Style { get; } = new Style();
        public List<ReportItemBase> Items { get; } = new List<ReportItemBase>();
    }

    public class ReportItem : ReportItemBase
    {
        public PointU Location { get; set; }
        public SizeU Size { get; set; }
        public DockStyle Dock { get; set; }
        public string StyleName { get; set; }
    }

    public class TextBox : ReportItem
    {
        public string Value { get; set; } = "";
        public string Format { get; set; }
        public double Angle { get; set; }
    }

    public class Panel : ReportItem { }

    public class Shape : ReportItem
    {
        public Drawing.Shapes.ShapeBase ShapeType { get; set; }
    }

    public class PictureBox : ReportItem
    {
        public string MimeType { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public object Value { get; set; }
    }

    public class FilterCollection : List<Data.Filter>
    {
        public void AddRange(params Data.Filter[] filters) { base.AddRange(filters); }
    }

    public class Table : ReportItem
    {
        public TableBody Body { get; } = new TableBody();
        public List<TableGroup> ColumnGroups { get; } = new List<TableGroup>();
        public List<TableGroup> RowGroups { get; } = new List<TableGroup>();
        public bool ColumnHeadersPrintOnEveryPage { get; set; }
        public object DataSource { get; set; }
        public FilterCollection Filters { get; } = new FilterCollection();
    }

    public class TableBody
    {
        public List<TableBodyColumn> Columns { get; } = new List<TableBodyColumn>();
        public List<TableBodyRow> Rows { get; } = new List<TableBodyRow>();
        internal Dictionary<int, SortedDictionary<int, ReportItem>> cells = new Dictionary<int, SortedDictionary<int, ReportItem>>();

        public void SetCellContent(int row, int column, ReportItem item) { SetCellContent(row, column, item, 1, 1); }

        /// <summary>
        /// The rowSpan and columnSpan arguments are ignored in this stub, so each item fills a
        /// single cell. Telerik Reporting keeps the spans and lets the cell cover several rows or
        /// columns.
        /// </summary>
        public void SetCellContent(int row, int column, ReportItem item, int rowSpan, int columnSpan)
        {
            if (!cells.ContainsKey(row)) cells[row] = new SortedDictionary<int, ReportItem>();
            cells[row][column] = item;
        }
    }

    /// <summary>
    /// The width is dropped and this stub has no Width property, unlike Telerik Reporting, where a
    /// body column keeps the width it is built with.
    /// </summary>
    public class TableBodyColumn { public TableBodyColumn(Unit width) { } }

    /// <summary>
    /// The height is dropped and this stub has no Height property, unlike Telerik Reporting, where
    /// a body row keeps the height it is built with.
    /// </summary>
    public class TableBodyRow { public TableBodyRow(Unit height) { } }

    public class TableGroup
    {
        public string Name { get; set; }
        public ReportItemBase ReportItem { get; set; }
        public List<TableGroup> ChildGroups { get; } = new List<TableGroup>();
        public List<Data.Grouping> Grouping { get; } = new List<Data.Grouping>();
    }

    public class ReportSectionBase : ReportItemBase
    {
        public Unit Height { get; set; }
    }

    public enum PageBreak { None, Before, After }

    public class DetailSection : ReportSectionBase
    {
        public PageBreak PageBreak { get; set; }
    }

    public class PageHeaderSection : ReportSectionBase { }

    public class PageFooterSection : ReportSectionBase { }

    public class ReportFooterSection : ReportSectionBase { }

    public class SqlDataSource
    {
        public string ConnectionString { get; set; }
        public string Name { get; set; }
        public string SelectCommand { get; set; }
    }

    public enum ReportParameterType { String, Integer }

    public class ParameterValues
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class ReportParameter
    {
        public bool AllowBlank { get; set; }
        public ParameterValues AvailableValues { get; } = new ParameterValues();
        public string Name { get; set; }
        public string Text { get; set; }
        public ReportParameterType Type { get; set; }
        public bool Visible { get; set; }
        public object Value { get; set; }
    }

    public class ReportPageSettings
    {
        public bool Landscape { get; set; }
        public MarginsU Margins { get; } = new MarginsU();
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
    }

    public class MarginsU
    {
        public Unit Top { get; set; }
        public Unit Bottom { get; set; }
        public Unit Left { get; set; }
        public Unit Right { get; set; }
    }

    public class Report : ReportItemBase, ISupportInitialize
    {
        public object DataSource { get; set; }
        public FilterCollection Filters { get; } = new FilterCollection();
        public ReportPageSettings PageSettings { get; } = new ReportPageSettings();
        public List<ReportParameter> ReportParameters { get; } = new List<ReportParameter>();
        public UnitType UnitOfMeasure { get; set; }
        public Unit Width { get; set; }
        public event EventHandler NeedDataSource;

        internal void OnNeedDataSource(Processing.Report sender) { NeedDataSource?.Invoke(sender, EventArgs.Empty); }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ReportBook
    {
        public List<Report> Reports { get; } = new List<Report>();
    }
}

namespace Telerik.Reporting.Data
{
    public enum FilterOperator { Equal }

    public class Filter
    {
        public string Expression, Value;
        public FilterOperator Operator;

        public Filter(string expression, FilterOperator op, string value)
        {
            Expression = expression;
            Operator = op;
            Value = value;
        }
    }

    public class Grouping
    {
        public string Expression;

        public Grouping(string expression) { Expression = expression; }
    }
}

namespace Telerik.Reporting.Processing
{
    public class Parameter
    {
        public object Value { get; set; }
    }

    // the report as processed: the sender of NeedDataSource
    public class Report
    {
        public Dictionary<string, Parameter> Parameters { get; } = new Dictionary<string, Parameter>(StringComparer.OrdinalIgnoreCase);

        public Report(Telerik.Reporting.Report definition)
        {
            foreach (ReportParameter p in definition.ReportParameters)
                Parameters[p.Name] = new Parameter { Value = p.Value };
        }
    }
}

namespace Telerik.Reporting.Drawing
{
    public enum UnitType { Inch, Mm, Point }

    public struct Unit
    {
        public double Value;
        public UnitType Type;

        public Unit(double value, UnitType type) { Value = value; Type = type; }

        internal double inches { get { return Type == UnitType.Inch ? Value : Type == UnitType.Mm ? Value / 25.4 : Value / 72; } }

        public static Unit Inch(double v) { return new Unit(v, UnitType.Inch); }

        public static Unit Mm(double v) { return new Unit(v, UnitType.Mm); }

        public static Unit Point(double v) { return new Unit(v, UnitType.Point); }
    }

    public struct PointU
    {
        public Unit X, Y;

        public PointU(Unit x, Unit y) { X = x; Y = y; }
    }

    public struct SizeU
    {
        public Unit Width, Height;

        public SizeU(Unit width, Unit height) { Width = width; Height = height; }
    }

    public enum BorderType { None, Solid, Double }

    public enum HorizontalAlign { Left, Center, Right }

    public enum VerticalAlign { Top, Middle, Bottom }

    public enum LineStyle { Solid, Dashed }

    public enum BackgroundRepeat { NoRepeat }

    public enum ImageSizeMode { ScaleProportional }

    public class Style
    {
        public System.Drawing.Color BackgroundColor { get; set; }
        public BackgroundImageStyle BackgroundImage { get; } = new BackgroundImageStyle();
        public BorderTypes BorderStyle { get; } = new BorderTypes();
        public BorderWidths BorderWidth { get; } = new BorderWidths();
        public System.Drawing.Color Color { get; set; }
        public FontInfo Font { get; } = new FontInfo();
        public LineStyle LineStyle { get; set; }
        public Unit LineWidth { get; set; }
        public HorizontalAlign TextAlign { get; set; }
        public VerticalAlign VerticalAlign { get; set; }
    }

    public class BackgroundImageStyle
    {
        public System.Drawing.Image ImageData { get; set; }
        public string MimeType { get; set; }
        public BackgroundRepeat Repeat { get; set; }
    }

    public class BorderTypes
    {
        public BorderType Default { get; set; }
        public BorderType Left { get; set; }
        public BorderType Right { get; set; }
        public BorderType Bottom { get; set; }
    }

    public class BorderWidths
    {
        public Unit Default { get; set; }
        public Unit Bottom { get; set; }
    }

    public class FontInfo
    {
        public string Name { get; set; }
        public Unit Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
    }
}

namespace Telerik.Reporting.Drawing.Shapes
{
    public class ShapeBase { }

    public enum LineDirection { EW }

    /// <summary>
    /// The direction is dropped in this stub, whereas a Telerik Reporting LineShape keeps it and
    /// draws its line along that direction.
    /// </summary>
    public class LineShape : ShapeBase { public LineShape(LineDirection direction) { } }

    public class EllipseShape : ShapeBase { public EllipseShape(double startAngle) { } }
}
