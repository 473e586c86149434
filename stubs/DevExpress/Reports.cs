// Stand-in for DevExpress (written here from the ERP's calls; not the vendor's code): reports. A plain
// renderer turns the bands into lines of text, filling each control from its binding for each data row
// ("Tbl_NhapLieu.Col" resolves against the table given), with the summaries and page numbers.
// ShowPreview shows the lines in a window, ExportToPdf writes them as a PDF, Print writes a PDF named
// after the report into the temp folder (the stand-in's printer).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports
{
    public interface IReport : IComponent { }
}

namespace DevExpress.XtraReports.UI
{
    public enum SummaryFunc { Sum, Avg, Count, Min, Max, Median, Var, VarP, StdDev, StdDevP, DCount, DSum, DAvg, DVar, DVarP, DStdDev, DStdDevP, RecordNumber, Percentage, Custom }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }

    public class StylePriority
    {
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
        /// <summary>The column name: what follows the last dot of DataMember.</summary>
        internal string Field => (DataMember ?? "").Substring((DataMember ?? "").LastIndexOf('.') + 1);
    }
    public class XRBindingCollection : List<XRBinding>
    {
        public void AddRange(XRBinding[] bindings) => base.AddRange(bindings);
        public XRBinding this[string propertyName] => Find(b => b.PropertyName == propertyName);
    }

    public class XRSummary
    {
        public XRSummary() { }
        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString) { Running = running; Func = func; FormatString = formatString; }
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }
    public class GroupFieldCollection : List<GroupField> { public void AddRange(GroupField[] fields) => base.AddRange(fields); }

    public class MultiColumn { public MultiColumnMode Mode { get; set; } public float ColumnWidth { get; set; } }

    /// <summary>A report element: position, look, data bindings, summary and children.</summary>
    public class XRControl : Component, ISupportInitialize
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public string TextFormatString { get; set; }
        /// <summary>
        /// Font, Padding, TextAlignment, Borders, BorderDashStyle and BorderColor are kept but not
        /// used when rendering. Every control comes out as plain text, whereas DevExpress draws
        /// controls with these settings.
        /// </summary>
        public DXFont Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public Color BorderColor { get; set; }
        public bool Visible { get; set; } = true;
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRSummary Summary { get; set; }
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }
        public event EventHandler AfterPrint;
        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XRControlCollection : List<XRControl>
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public new void Add(XRControl c) { c.Parent = owner; base.Add(c); }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
    }

    public class XRLabel : XRControl { }
    public class XRTableCell : XRLabel { public double Weight { get; set; } = 1; }
    public class XRTableCellCollection : List<XRTableCell>
    {
        readonly XRTableRow row;
        public XRTableCellCollection(XRTableRow row) { this.row = row; }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) { c.Parent = row; Add(c); } }
    }
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1;
    }
    public class XRTableRowCollection : List<XRTableRow>
    {
        readonly XRTable table;
        public XRTableRowCollection(XRTable table) { this.table = table; }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) { r.Parent = table; Add(r); } }
    }
    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
    }
    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public int StartPageNumber { get; set; } = 1;
    }
    public class XRPictureBox : XRControl
    {
        /// <summary>
        /// The image is never drawn. A picture box with no Text binding yields its Text, which is
        /// empty by default, so it drops out of its line. DevExpress renders the picture.
        /// </summary>
        public XtraPrinting.Drawing.ImageSource ImageSource { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public abstract class Band : XRControl
    {
    }
    public class BandCollection : List<Band> { public void AddRange(Band[] bands) => base.AddRange(bands); }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
        /// <summary>
        /// MultiColumn is stored but never read by ReportRenderer, so detail rows always print one
        /// under another. DevExpress lays them out across columns.
        /// </summary>
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }
    public class GroupHeaderBand : Band
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public int Level { get; set; }
    }

    /// <summary>A report: bands over DataSource's rows, rendered as text pages.</summary>
    public class XtraReport : Band, IReport, ISupportInitialize
    {
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public DXMargins Margins { get; set; } = new DXMargins();
        /// <summary>
        /// PageHeight and PageWidth are only stored, as are Margins and PaperKind. Pages break when
        /// the text lines reach SimplePdf.LinesPerPage. In DevExpress, page size and margins decide
        /// where each page ends.
        /// </summary>
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public Drawing.Printing.DXPaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public new void BeginInit() { }
        public new void EndInit() { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        List<List<string>> pages;
        /// <summary>Renders the report now.</summary>
        public void CreateDocument() { pages = new ReportRenderer(this).Render(); RaiseAfterPrint(); }
        internal List<List<string>> Pages { get { if (pages == null) CreateDocument(); return pages; } }
        string Title => !string.IsNullOrEmpty(DisplayName) ? DisplayName : !string.IsNullOrEmpty(Name) ? Name : GetType().Name;
        internal string PreviewText() => string.Join(Environment.NewLine, Pages.Select((p, i) => string.Join(Environment.NewLine, p) + Environment.NewLine + new string('-', 30) + " " + (i + 1) + "/" + Pages.Count));

        public void ExportToPdf(Stream stream) { CreateDocument(); SimplePdf.WritePages(stream, Title, pages, Landscape); }
        public void ExportToPdf(string path) { using (var fs = File.Create(path)) ExportToPdf(fs); }
        /// <summary>The stand-in's printer: a PDF named after the report in the temp folder.</summary>
        public void Print(string printerName) { ExportToPdf(Path.Combine(Path.GetTempPath(), Title + ".pdf")); }
        /// <summary>
        /// Both overloads write the same temp-folder PDF and never read printerName. A second print
        /// with the same title replaces the earlier file. DevExpress sends the document to the
        /// named or default printer.
        /// </summary>
        public void Print() => Print("");
        public void ShowPreview() => SimplePdf.ShowText(Title, PreviewTextFresh());
        public void ShowRibbonPreview() => ShowPreview();
        string PreviewTextFresh() { CreateDocument(); return PreviewText(); }
    }

    public static class XtraReportPreviewExtensions
    {
        public static void ShowPreview(this IReport report) => ((XtraReport)report).ShowPreview();
        public static void ShowRibbonPreview(this IReport report) => ((XtraReport)report).ShowRibbonPreview();
    }

    /// <summary>Lays the bands out as text lines: controls side by side by position, table cells joined by " | ".</summary>
    internal class ReportRenderer
    {
        const string PageToken = "\u0001P\u0001", TotalToken = "\u0001T\u0001";
        readonly XtraReport report;
        readonly List<List<string>> pages = new List<List<string>>();
        List<string> page;
        List<object> allRows, pageRows = new List<object>();
        PageHeaderBand pageHeader; PageFooterBand pageFooter;
        int pageRecord;

        public ReportRenderer(XtraReport report) { this.report = report; }

        static List<object> RowsOf(object src, string member)
        {
            if (src is DataSet ds) src = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (src is DataTable t) return t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Cast<object>().ToList();
            if (src is DataView v) return v.Cast<DataRowView>().Select(r => (object)r.Row).ToList();
            if (src is IListSource ls) src = ls.GetList();
            if (src is IEnumerable e && !(src is string)) return e.Cast<object>().ToList();
            return new List<object>();
        }
        static IEnumerable<XRControl> All(XRControl c)
        {
            var children = c is XtraReport r ? r.Bands.Cast<XRControl>() : c is XRTable t ? t.Rows.Cast<XRControl>() : c is XRTableRow tr ? tr.Cells.Cast<XRControl>() : c.Controls;
            foreach (var x in children) { yield return x; foreach (var y in All(x)) yield return y; }
        }
        static object Field(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView v) row = v.Row;
            if (row is DataRow r) return r.Table.Columns.Contains(field) ? r[field] : null;
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }
        static int Compare(object a, object b)
        {
            a = a == DBNull.Value ? null : a; b = b == DBNull.Value ? null : b;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is IComparable c && a.GetType() == b.GetType()) return c.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        public List<List<string>> Render()
        {
            string member = report.DataMember;
            if (string.IsNullOrEmpty(member) && report.DataSource is DataSet set)
            {
                // no DataMember: a table of the set named like the bindings' prefix, else the first table
                var prefix = All(report).SelectMany(c => c.DataBindings).Select(x => x.DataMember ?? "").Where(m => m.Contains(".")).Select(m => m.Substring(0, m.LastIndexOf('.'))).FirstOrDefault();
                if (prefix != null && set.Tables.Contains(prefix)) member = prefix;
            }
            allRows = RowsOf(report.DataSource, member);
            var bands = report.Bands;
            pageHeader = bands.OfType<PageHeaderBand>().FirstOrDefault();
            pageFooter = bands.OfType<PageFooterBand>().FirstOrDefault();
            var groups = bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
            var detail = bands.OfType<DetailBand>().FirstOrDefault();
            var keys = groups.SelectMany(g => g.GroupFields).Concat(detail?.SortFields ?? new GroupFieldCollection()).Where(f => !string.IsNullOrEmpty(f.FieldName) && f.SortOrder != XRColumnSortOrder.None).ToList();
            if (keys.Count > 0)
                allRows = allRows.Select((r, i) => (r, i)).OrderBy(x => x, Comparer<(object r, int i)>.Create((x, y) =>
                {
                    foreach (var k in keys) { int c = Compare(Field(x.r, k.FieldName), Field(y.r, k.FieldName)); if (c != 0) return k.SortOrder == XRColumnSortOrder.Descending ? -c : c; }
                    return x.i.CompareTo(y.i);
                })).Select(x => x.r).ToList();

            NewPage(false);
            foreach (var b in bands.OfType<ReportHeaderBand>()) Emit(b, allRows.FirstOrDefault(), allRows, allRows);
            if (pageHeader != null) page.AddRange(Lines(pageHeader, allRows.FirstOrDefault(), allRows, allRows));
            var groupRows = new List<object>[groups.Count];
            for (int i = 0; i < allRows.Count; i++)
            {
                var row = allRows[i];
                for (int l = 0; l < groups.Count; l++)
                {
                    bool starts = i == 0 || groups.Take(l + 1).SelectMany(g => g.GroupFields).Any(f => Compare(Field(row, f.FieldName), Field(allRows[i - 1], f.FieldName)) != 0);
                    if (!starts) continue;
                    for (int m = l; m < groups.Count; m++)
                    {
                        var gf = groups.Take(m + 1).SelectMany(g => g.GroupFields).ToList();
                        groupRows[m] = allRows.Skip(i).TakeWhile(r => gf.All(f => Compare(Field(r, f.FieldName), Field(row, f.FieldName)) == 0)).ToList();
                        Emit(groups[m], row, groupRows[m], groupRows[m]);
                    }
                    break;
                }
                pageRows.Add(row); pageRecord++;
                if (detail != null) Emit(detail, row, groups.Count > 0 ? groupRows[groups.Count - 1] : allRows, allRows.Take(i + 1).ToList());
            }
            foreach (var b in bands.OfType<ReportFooterBand>()) Emit(b, allRows.LastOrDefault(), allRows, allRows);
            EndPage();
            string total = pages.Count.ToString();
            for (int p = 0; p < pages.Count; p++)
                pages[p] = pages[p].Select(l => l.Replace(PageToken, (p + 1).ToString()).Replace(TotalToken, total)).ToList();
            return pages;
        }

        void NewPage(bool withHeader = true)
        {
            page = new List<string>(); pageRows = new List<object>(); pageRecord = 0;
            if (withHeader && pageHeader != null) page.AddRange(Lines(pageHeader, allRows.FirstOrDefault(), allRows, allRows));
        }
        void EndPage()
        {
            if (pageFooter != null) { page.Add(""); page.AddRange(Lines(pageFooter, null, pageRows, pageRows)); }
            foreach (var b in report.Bands.OfType<BottomMarginBand>()) page.AddRange(Lines(b, null, pageRows, pageRows));
            pages.Add(page);
        }
        void Emit(Band band, object row, List<object> groupRows, List<object> runningRows)
        {
            var lines = Lines(band, row, groupRows, runningRows);
            int footerLines = pageFooter == null ? 0 : 3;
            if (page.Count + lines.Count + footerLines > SimplePdf.LinesPerPage && page.Count > (pageHeader == null ? 0 : 3)) { EndPage(); NewPage(); }
            page.AddRange(lines);
            band.RaiseAfterPrint();
        }

        List<string> Lines(XRControl band, object row, List<object> groupRows, List<object> runningRows)
        {
            var result = new List<string>();
            var items = band.Controls.Where(c => c.Visible).OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X).ToList();
            int i = 0;
            while (i < items.Count)
            {
                float top = items[i].LocationFloat.Y, bottom = top + Math.Max(1, items[i].SizeF.Height);
                var line = items.Skip(i).Take(1).Concat(items.Skip(i + 1).TakeWhile(c => c.LocationFloat.Y < bottom - 1)).OrderBy(c => c.LocationFloat.X).ToList();
                i += line.Count;
                var tables = line.OfType<XRTable>().ToList();
                if (tables.Count > 0)
                    foreach (var t in tables)
                        foreach (var r in t.Rows) result.Add(string.Join(" | ", r.Cells.Select(c => TextOf(c, row, groupRows, runningRows))));
                var rest = line.Where(c => !(c is XRTable)).Select(c => TextOf(c, row, groupRows, runningRows)).Where(s => s.Length > 0).ToList();
                if (rest.Count > 0) result.Add(string.Join("   ", rest));
            }
            return result;
        }

        string TextOf(XRControl c, object row, List<object> groupRows, List<object> runningRows)
        {
            if (c is XRPageInfo pi)
            {
                string fmt = string.IsNullOrEmpty(pi.TextFormatString) ? "{0}" : pi.TextFormatString;
                switch (pi.PageInfo)
                {
                    case PageInfo.DateTime: return FormatInfo.Format(fmt, DateTime.Now);
                    case PageInfo.Number: case PageInfo.PageNumber: return string.Format(fmt.Replace("{1}", TotalToken), PageToken);
                    case PageInfo.NumberOfTotal: return string.IsNullOrEmpty(pi.TextFormatString) ? PageToken + " / " + TotalToken : string.Format(fmt, PageToken, TotalToken);
                    case PageInfo.UserName: return FormatInfo.Format(fmt, Environment.UserName);
                    default: return pi.Text ?? "";
                }
            }
            var binding = c.DataBindings["Text"];
            if (binding == null) return (c.Text ?? "").Replace("\r", "").Replace("\n", " ");
            string format = !string.IsNullOrEmpty(c.Summary?.FormatString) ? c.Summary.FormatString : !string.IsNullOrEmpty(binding.FormatString) ? binding.FormatString : c.TextFormatString;
            object value;
            var s = c.Summary;
            if (s != null && s.Running != SummaryRunning.None)
            {
                var scope = s.Running == SummaryRunning.Group ? groupRows : s.Running == SummaryRunning.Page ? pageRows.Count > 0 ? pageRows : groupRows : runningRows;
                if (s.Running == SummaryRunning.Report && !InDetail(c)) scope = allRows;
                value = Aggregate(s.Func, scope.Select(r => Field(r, binding.Field)).ToList(), s.Running);
            }
            else value = Field(row, binding.Field);
            return FormatInfo.Format(string.IsNullOrEmpty(format) ? "" : format, value);
        }

        /// <summary>A control of the detail band, also a cell of a table there.</summary>
        static bool InDetail(XRControl c) { for (var p = c.Parent; p != null; p = p.Parent) if (p is DetailBand) return true; return false; }

        object Aggregate(SummaryFunc func, List<object> values, SummaryRunning running)
        {
            var present = values.Where(v => v != null && v != DBNull.Value).ToList();
            decimal Num(object v) { try { return Convert.ToDecimal(v); } catch (Exception) { return 0; } }
            switch (func)
            {
                case SummaryFunc.RecordNumber: return running == SummaryRunning.Page ? pageRecord : values.Count;
                case SummaryFunc.Count: return present.Count;
                case SummaryFunc.DCount: return present.Distinct().Count();
                // DSum and DAvg add up every present value, duplicates included. In DevExpress
                // they work over distinct values only.
                case SummaryFunc.Sum: case SummaryFunc.DSum: return present.Sum(Num);
                case SummaryFunc.Avg: case SummaryFunc.DAvg: return present.Count == 0 ? (object)null : present.Average(Num);
                case SummaryFunc.Min: return present.OrderBy(v => v, Comparer<object>.Create(Compare)).FirstOrDefault();
                case SummaryFunc.Max: return present.OrderBy(v => v, Comparer<object>.Create(Compare)).LastOrDefault();
                // Median, Var, VarP, StdDev, StdDevP, the distinct variance and deviation
                // functions, Percentage and Custom all give null here. Null formats as empty text,
                // whereas DevExpress computes these.
                default: return null;
            }
        }
    }
}
