// Stand-in for DevExpress (written here from the ERP's calls; not the vendor's code): the spreadsheet
// Workbook, reading .xlsx files through ClosedXML. Indexes are zero-based like the vendor's API.
using System;
using System.Collections.Generic;
using System.Globalization;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Workbook : IDisposable
    {
        XLWorkbook book;
        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();
        public bool LoadDocument(string fileName)
        {
            book?.Dispose();
            // ClosedXML opens only the xlsx family of files. An .xls or .csv file, which the
            // DevExpress Workbook can load, throws here instead.
            book = new XLWorkbook(fileName);
            Worksheets.Clear();
            foreach (var ws in book.Worksheets) Worksheets.Add(new Worksheet(ws));
            return true;
        }
        public void Dispose() { book?.Dispose(); }
    }

    public class WorksheetCollection : List<Worksheet> { }

    public class Worksheet
    {
        readonly IXLWorksheet sheet;
        internal Worksheet(IXLWorksheet sheet) { this.sheet = sheet; Cells = new CellCollection(sheet); }
        public string Name => sheet.Name;
        public CellCollection Cells { get; }
        /// <summary>The rectangle holding every non-empty cell (zero-based), or an empty range at A1.</summary>
        public CellRange GetUsedRange()
        {
            var r = sheet.RangeUsed();
            // An empty sheet gives RowCount and ColumnCount of 0, so loops over the range do not
            // run. DevExpress returns the single cell A1 in that case.
            if (r == null) return new CellRange(0, 0, 0, 0);
            return new CellRange(r.FirstRow().RowNumber() - 1, r.FirstColumn().ColumnNumber() - 1, r.RowCount(), r.ColumnCount());
        }
    }

    public class CellCollection
    {
        readonly IXLWorksheet sheet;
        internal CellCollection(IXLWorksheet sheet) { this.sheet = sheet; }
        public Cell this[int row, int column] => new Cell(sheet.Cell(row + 1, column + 1));
    }

    public class Cell
    {
        readonly IXLCell cell;
        internal Cell(IXLCell cell) { this.cell = cell; }
        public CellValue Value => new CellValue(cell.Value);
        public int RowIndex => cell.Address.RowNumber - 1;
        public int ColumnIndex => cell.Address.ColumnNumber - 1;
    }

    public class CellRange
    {
        public CellRange(int top, int left, int rowCount, int columnCount) { TopRowIndex = top; LeftColumnIndex = left; RowCount = rowCount; ColumnCount = columnCount; }
        public int TopRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }
    }

    /// <summary>A cell's value: text, number, date, boolean or empty; converts like its content.</summary>
    public class CellValue : IConvertible
    {
        readonly object value;
        internal CellValue(XLCellValue v)
        {
            if (v.IsBlank) value = null;
            else if (v.IsBoolean) value = v.GetBoolean();
            else if (v.IsNumber) value = v.GetNumber();
            else if (v.IsDateTime) value = v.GetDateTime();
            else if (v.IsTimeSpan) value = v.GetTimeSpan();
            else value = v.ToString();
        }
        public override string ToString() => value is double d ? d.ToString(CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
        TypeCode IConvertible.GetTypeCode() => value == null ? TypeCode.Empty : Type.GetTypeCode(value.GetType());
        bool IConvertible.ToBoolean(IFormatProvider p) => Convert.ToBoolean(value, p);
        byte IConvertible.ToByte(IFormatProvider p) => Convert.ToByte(value, p);
        char IConvertible.ToChar(IFormatProvider p) => Convert.ToChar(value, p);
        DateTime IConvertible.ToDateTime(IFormatProvider p) => Convert.ToDateTime(value, p);
        decimal IConvertible.ToDecimal(IFormatProvider p) => Convert.ToDecimal(value, p);
        double IConvertible.ToDouble(IFormatProvider p) => Convert.ToDouble(value, p);
        short IConvertible.ToInt16(IFormatProvider p) => Convert.ToInt16(value, p);
        int IConvertible.ToInt32(IFormatProvider p) => Convert.ToInt32(value, p);
        long IConvertible.ToInt64(IFormatProvider p) => Convert.ToInt64(value, p);
        sbyte IConvertible.ToSByte(IFormatProvider p) => Convert.ToSByte(value, p);
        float IConvertible.ToSingle(IFormatProvider p) => Convert.ToSingle(value, p);
        string IConvertible.ToString(IFormatProvider p) => ToString();
        object IConvertible.ToType(Type t, IFormatProvider p) => t == typeof(string) ? ToString() : Convert.ChangeType(value, t, p);
        ushort IConvertible.ToUInt16(IFormatProvider p) => Convert.ToUInt16(value, p);
        uint IConvertible.ToUInt32(IFormatProvider p) => Convert.ToUInt32(value, p);
        ulong IConvertible.ToUInt64(IFormatProvider p) => Convert.ToUInt64(value, p);
    }
}
