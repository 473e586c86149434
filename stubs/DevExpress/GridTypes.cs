// Stand-in for DevExpress (written here from the ERP's calls; not the vendor's code): grid columns,
// summaries, options, event argument types. The data work is in GridView.cs, the drawing in GridControl.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>One summary: SummaryType over FieldName, shown through DisplayFormat.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }
        public string GetDisplayText(object value)
        {
            if (SummaryType == SummaryItemType.None) return "";
            string fmt = string.IsNullOrEmpty(DisplayFormat) ? DefaultFormat() : DisplayFormat;
            return FormatInfo.Format(fmt.Contains("{") ? fmt : "{0:" + fmt + "}", value);
        }
        string DefaultFormat()
        {
            switch (SummaryType)
            {
                case SummaryItemType.Sum: return "SUM={0}";
                case SummaryItemType.Count: return "{0}";
                case SummaryItemType.Average: return "AVG={0}";
                case SummaryItemType.Max: return "MAX={0}";
                case SummaryItemType.Min: return "MIN={0}";
                default: return "{0}";
            }
        }
        /// <summary>Works the summary out over the given values (null values are skipped, as the vendor's grid does).</summary>
        internal static object Compute(SummaryItemType type, IEnumerable<object> raw)
        {
            var values = raw.Where(v => v != null && v != DBNull.Value).ToList();
            switch (type)
            {
                case SummaryItemType.Count: return values.Count;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                    decimal sum = 0; int n = 0;
                    foreach (var v in values) { if (TryNumber(v, out var d)) { sum += d; n++; } }
                    if (type == SummaryItemType.Sum) return sum;
                    return n == 0 ? (object)null : sum / n;
                case SummaryItemType.Max:
                case SummaryItemType.Min:
                    object best = null;
                    foreach (var v in values)
                    {
                        if (best == null) { best = v; continue; }
                        int c = CompareValues(v, best);
                        if (type == SummaryItemType.Max ? c > 0 : c < 0) best = v;
                    }
                    return best;
                default: return null;
            }
        }
        internal static bool TryNumber(object v, out decimal d)
        {
            d = 0;
            if (v is bool b) { d = b ? 1 : 0; return true; }
            if (v is IConvertible && !(v is string) && !(v is DateTime)) { try { d = Convert.ToDecimal(v); return true; } catch (Exception) { return false; } }
            return v is string s && decimal.TryParse(s, out d);
        }
        internal static int CompareValues(object a, object b)
        {
            if (TryNumber(a, out var x) && TryNumber(b, out var y)) return x.CompareTo(y);
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        /// <summary>
        /// This stub drops the showInGroupColumnFooter argument, while DevExpress stores it as
        /// ShowInGroupColumnFooter so that the group summary appears under that column in the group
        /// footer.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(type, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        internal GridColumn Column;
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); foreach (var i in items) if (string.IsNullOrEmpty(i.FieldName) && Column != null) i.FieldName = Column.FieldName; }
        public new void Add(GridSummaryItem item) => AddRange(new[] { item });
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) { var i = new GridColumnSummaryItem(type, fieldName, displayFormat); Add(i); return i; }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
    }

    /// <summary>A detail level: the rows of the master row's relation RelationName, shown by LevelTemplate.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : List<GridLevelNode> { public void AddRange(GridLevelNode[] nodes) => base.AddRange(nodes); }

    public class ViewRepositoryCollection : List<BaseView> { public void AddRange(BaseView[] views) => base.AddRange(views); }

    /// <summary>Colours rows or cells whose value meets the condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1) { Condition = condition; Column = column; Tag = tag; Value1 = value1; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Tag { get; set; }
        public bool ApplyToRow { get; set; }
        /// <summary>
        /// Only the Equal condition can match in this stub, and Between, Less, Greater, Expression
        /// and every other FormatConditionEnum value give false. DevExpress evaluates each of these
        /// conditions against Value1, and against Value2 for the two-bound ones.
        /// </summary>
        internal bool Matches(object v)
        {
            if (v == null || v == DBNull.Value) return false;
            return Condition == FormatConditionEnum.Equal && GridSummaryItem.CompareValues(v, Value1) == 0;
        }
    }
    public class StyleFormatConditionCollection : List<StyleFormatCondition> { }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }
    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }
    public class GridColumnImageOptions : ImageCollectionImageOptions { }

    /// <summary>A grid column: the field it shows, how it shows it, and its summaries.</summary>
    public class GridColumn
    {
        string caption = "", fieldName = "", name = ""; int visibleIndex = -1; bool visible; int width = 75;
        public GridColumn() { Summary.Column = this; }
        internal ColumnView ownerView;
        void Changed() { ownerView?.OnColumnLayoutChanged(); }
        public string Name { get => name; set => name = value ?? ""; }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; foreach (var s in Summary) if (string.IsNullOrEmpty(s.FieldName)) s.FieldName = fieldName; Changed(); } }
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = ownerView == null ? 0 : ownerView.Columns.Where(c => c != this).Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1;
                Changed();
            }
        }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        internal void OwnWidth(int w) { width = w; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        /// <summary>The first summary item over the rows now in the view, through its DisplayFormat.</summary>
        public string SummaryText => Summary.Count == 0 || ownerView == null ? "" : ownerView.GetSummaryText(this, Summary[0]);
        public UnboundColumnType UnboundType { get; set; }
        public string CustomizationCaption { get; set; }
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public override string ToString() => GetCaption();
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => Find(c => c.Name == name);
        public new void Add(GridColumn column) { column.ownerView = view; base.Add(column); view.OnColumnLayoutChanged(); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) c.ownerView = view; base.AddRange(columns); view.OnColumnLayoutChanged(); }
    }

    public class GridColumnReadOnlyCollection : System.Collections.ObjectModel.ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>Sorting of a view; the first GroupCount entries are its group columns.</summary>
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] items) { base.AddRange(items); view.OnSortChanged(); }
        public void AddRange(GridColumnSortInfo[] items, int groupCount) { base.AddRange(items); if (view is Views.Grid.GridView g) g.GroupCount = groupCount; view.OnSortChanged(); }
        public void ClearAndAddRange(GridColumnSortInfo[] items, int groupCount = 0) { base.Clear(); AddRange(items, groupCount); }
        public new void Clear() { base.Clear(); view.OnSortChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// The arguments in this stub carry no Column, and IsGetData comes only from the constructor.
    /// DevExpress's arguments also expose the Column being read or written and IsSetData.
    /// </summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(int listSourceRowIndex, object value, bool isGetData)
        { ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData; }
        public int ListSourceRowIndex { get; }
        public bool IsGetData { get; }
        public object Value { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        { Column = column; Value = value; DisplayText = displayText; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum EditFormModifiedAction { Default, Save, Cancel, Nothing }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(GridColumn column, RepositoryItem item) { Column = column; RepositoryItem = item; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    /// <summary>
    /// This stub passes only the column and the mouse data, while DevExpress's click arguments also
    /// give RowHandle, CellValue and HitInfo for the clicked cell.
    /// </summary>
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(GridColumn column, MouseButtons button, int clicks, int x, int y)
            : base(button, clicks, x, y, 0) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>
    /// This stub gives only the row handle and the appearance, while DevExpress's cell style
    /// arguments also give the Column and CellValue of the cell being styled.
    /// </summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowMergedGrouping { get; set; }
    }
    public class GridOptionsEditForm
    {
        public EditFormModifiedAction ActionOnModifiedRowChange { get; set; }
        public int PopupEditFormWidth { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowOnF2Key { get; set; }
    }
    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }
    public class GridOptionsPrint
    {
        public bool PrintDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
    }
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
    }
    public class GridOptionsView
    {
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public XtraEditors.FilterCriteriaDisplayStyle FilterCriteriaDisplayStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }
}
