// Stand-in for DevExpress (written here from the ERP's calls; not the vendor's code): the grid views.
// A ColumnView keeps its own DataView over the bound table, so ActiveFilterString, sorting and
// grouping work on the rows; row handles are positions in that DataView (group rows are negative).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Views rebuild lazily. Setting Source, the filter, an auto filter or the sort only marks
    /// ColumnView dirty. The next read of rows or focus runs Ensure. Ensure picks the table or list
    /// and rebuilds the DataView's RowFilter from the base view's filter, the translated
    /// ActiveFilterString and the auto filter row. It then sorts by SortInfo and after that by each
    /// column's SortOrder, and numbers groups from the first GroupCount sort columns as -1, -2 and
    /// so on. Cell reads and writes go through that DataView, and Host.DataChanged passes changes
    /// on to drawing. BandedGridView flattens its bands into one column list.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; }
        public GridControl GridControl { get => gridControl; set => gridControl = value; }
        public BaseView ParentView { get; internal set; }
        public bool IsDetailView => ParentView != null;
        public event EventHandler DoubleClick;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        protected bool Initializing { get; private set; }
        public virtual void BeginInit() { Initializing = true; }
        public virtual void EndInit() { Initializing = false; LayoutChanged(); }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
    }

    /// <summary>The data side of a grid view: rows, cells, focus, filter, sorting, summaries, editing.</summary>
    public class ColumnView : BaseView
    {
        internal ViewHost Host;
        object source; bool dirty = true;
        DataTable table; DataView dv; IList list; IBindingList watched;
        string activeFilter = "";
        int focused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        readonly List<(DataRow row, string field, object old)> edits = new List<(DataRow, string, object)>();
        internal readonly Dictionary<int, GroupInfo> Groups = new Dictionary<int, GroupInfo>();

        public ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        // ---- source ----
        /// <summary>What the view shows: the grid's DataSource, or the detail rows given to a detail view.</summary>
        internal object Source { get => source; set { source = value; dirty = true; focused = GridControl.InvalidRowHandle; edits.Clear(); } }
        internal DataTable Table { get { Ensure(); return table; } }
        internal static object Resolve(object src)
        {
            string member = null;
            if (src is BindingSource bs) { member = bs.DataMember; src = bs.DataSource; }
            if (src is DataSet ds)
            {
                if (!string.IsNullOrEmpty(member) && ds.Tables.Contains(member)) return ds.Tables[member];
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            if (src is IListSource ls && !(src is DataTable)) return ls.GetList();
            return src;
        }
        void Ensure()
        {
            if (!dirty) return;
            dirty = false;
            object src = source;
            string baseFilter = null, baseSort = null;
            DataTable t = null; list = null;
            if (src is DataTable dt) t = dt;
            else if (src is DataView v) { t = v.Table; baseFilter = v.RowFilter; baseSort = v.Sort; }
            else if (src is IList l) list = l;
            if (!ReferenceEquals(watched, src as IBindingList))
            {
                if (watched != null) watched.ListChanged -= Source_ListChanged;
                watched = src as DataView;
                if (watched != null) watched.ListChanged += Source_ListChanged;
            }
            if (t == null)
            {
                if (dv != null) dv.ListChanged -= Dv_ListChanged;
                dv = null; table = null;
            }
            else
            {
                if (dv == null || dv.Table != t)
                {
                    if (dv != null) dv.ListChanged -= Dv_ListChanged;
                    dv = new DataView(t);
                    dv.ListChanged += Dv_ListChanged;
                }
                table = t;
                if (Columns.Count == 0 && !Initializing) PopulateColumns();
                string f = ToRowFilter(activeFilter);
                string af = AutoFilterExpression();
                if (af.Length > 0) f = f.Length > 0 ? "(" + f + ") AND " + af : af;
                string filter = string.IsNullOrEmpty(baseFilter) ? f : string.IsNullOrEmpty(f) ? baseFilter : "(" + baseFilter + ") AND (" + f + ")";
                try { dv.RowFilter = filter; } catch (Exception) { dv.RowFilter = baseFilter ?? ""; }
                string sort = BuildSort();
                try { dv.Sort = string.IsNullOrEmpty(sort) ? baseSort ?? "" : sort; } catch (Exception) { dv.Sort = ""; }
            }
            BuildGroups();
            int n = DataRowCount;
            if (focused == GridControl.InvalidRowHandle || (focused >= n && focused >= 0)) focused = n > 0 ? Math.Min(Math.Max(focused, 0), n - 1) : GridControl.InvalidRowHandle;
        }
        void Dv_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemMoved)
                BuildGroups();
            if (focused >= DataRowCount) focused = DataRowCount > 0 ? DataRowCount - 1 : GridControl.InvalidRowHandle;
            Host?.DataChanged();
        }
        void Source_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset) { dirty = true; Host?.DataChanged(); }
        }

        /// <summary>Turns the vendor's filter criteria into DataView.RowFilter syntax.</summary>
        internal static string ToRowFilter(string criteria)
        {
            // Only Contains, StartsWith, EndsWith and IsNullOrEmpty are rewritten, each on one
            // bracketed field and quoted text; for example Contains([Name], 'ab') becomes [Name]
            // LIKE '%ab%'. Any other criteria text reaches DataView.RowFilter unchanged, whereas
            // DevExpress parses its whole criteria language. If DataView rejects the result,
            // Ensure falls back to the base view's filter alone.
            if (string.IsNullOrWhiteSpace(criteria)) return "";
            string s = criteria;
            s = Regex.Replace(s, @"Contains\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "$1 LIKE '%$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"StartsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "$1 LIKE '$2%'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"EndsWith\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)", "$1 LIKE '%$2'", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"IsNullOrEmpty\(\s*(\[[^\]]+\])\s*\)", "($1 IS NULL OR $1 = '')", RegexOptions.IgnoreCase);
            return s;
        }
        string BuildSort()
        {
            var parts = new List<string>(); var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            void Add(GridColumn c, ColumnSortOrder o)
            {
                if (c == null || o == ColumnSortOrder.None || table == null || !table.Columns.Contains(c.FieldName) || !seen.Add(c.FieldName)) return;
                parts.Add("[" + c.FieldName.Replace("]", "\\]") + "]" + (o == ColumnSortOrder.Descending ? " DESC" : " ASC"));
            }
            foreach (var si in SortInfo) Add(si.Column, si.SortOrder);
            foreach (var c in Columns) Add(c, c.SortOrder);
            return string.Join(", ", parts);
        }
        internal void OnSortChanged() { dirty = true; Host?.DataChanged(); }
        internal void OnColumnLayoutChanged() { if (!Initializing) Host?.ColumnsChanged(); }
        internal virtual int GroupColumnCount => 0;

        // ---- groups ----
        internal class GroupInfo { public int Level; public GridColumn Column; public object Value; public int Start, End; }
        internal List<GridColumn> GroupColumns() => SortInfo.Take(Math.Min(GroupColumnCount, SortInfo.Count)).Select(s => s.Column).Where(c => c != null).ToList();
        void BuildGroups()
        {
            Groups.Clear();
            var gcols = GroupColumns(); if (gcols.Count == 0) return;
            int n = DataRowCount; var open = new GroupInfo[gcols.Count]; int next = -1;
            for (int h = 0; h < n; h++)
            {
                bool changed = false;
                for (int l = 0; l < gcols.Count; l++)
                {
                    object v = GetRowCellValue(h, gcols[l]);
                    if (!changed && open[l] != null && Equals(Norm(open[l].Value), Norm(v))) continue;
                    changed = true;
                    if (open[l] != null) open[l].End = h;
                    open[l] = new GroupInfo { Level = l, Column = gcols[l], Value = v, Start = h, End = n };
                    Groups[next--] = open[l];
                }
            }
        }
        static object Norm(object v) => v == DBNull.Value ? null : v;
        /// <summary>Data handles and group handles in display order.</summary>
        internal List<int> DisplayOrder()
        {
            Ensure();
            var res = new List<int>(DataRowCount + Groups.Count);
            var byStart = Groups.GroupBy(g => g.Value.Start).ToDictionary(g => g.Key, g => g.OrderBy(x => x.Value.Level).Select(x => x.Key).ToList());
            for (int h = 0; h < DataRowCount; h++)
            {
                if (byStart.TryGetValue(h, out var gs)) res.AddRange(gs);
                res.Add(h);
            }
            return res;
        }
        public bool IsGroupRow(int rowHandle) { Ensure(); return Groups.ContainsKey(rowHandle); }
        public int GetRowLevel(int rowHandle) => IsGroupRow(rowHandle) ? Groups[rowHandle].Level : GroupColumnCount;
        internal string GroupRowText(int groupHandle, IEnumerable<GridSummaryItem> summaries)
        {
            var g = Groups[groupHandle];
            string text = g.Column.GetCaption() + ": " + (g.Column.GroupFormat.FormatType != FormatType.None ? g.Column.GroupFormat.GetDisplayText(g.Value) : FormatValue(g.Column, g.Value, g.Start));
            var s = summaries.Select(i => i.GetDisplayText(i.SummaryValue = Summary(i, g.Start, g.End))).Where(x => x.Length > 0).ToList();
            return s.Count > 0 ? text + " (" + string.Join(", ", s) + ")" : text;
        }

        // ---- rows ----
        public int DataRowCount { get { Ensure(); return dv != null ? dv.Count : list?.Count ?? 0; } }
        public virtual int RowCount => DataRowCount;
        public bool IsValidRowHandle(int rowHandle) => (rowHandle >= 0 && rowHandle < DataRowCount) || IsGroupRow(rowHandle);
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < DataRowCount;
        int DataHandle(int rowHandle) => IsGroupRow(rowHandle) ? Groups[rowHandle].Start : rowHandle;
        public object GetRow(int rowHandle)
        {
            Ensure(); rowHandle = DataHandle(rowHandle);
            if (rowHandle < 0 || rowHandle >= DataRowCount) return null;
            return dv != null ? dv[rowHandle] : list[rowHandle];
        }
        public DataRow GetDataRow(int rowHandle) => IsGroupRow(rowHandle) ? null : (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;

        // ---- cells ----
        GridColumn Col(string fieldName) => Columns.ColumnByFieldName(fieldName);
        internal object ValueOf(object row, GridColumn col, string fieldName)
        {
            if (row == null) return null;
            // a field of the data is shown whatever the column's UnboundType; only a field the data lacks is unbound
            bool bound = row is DataRowView v ? v.Row.Table.Columns.Contains(fieldName) : ListSource.Field(row, fieldName) != null || col == null;
            if (bound)
                return ListSource.Field(row, fieldName);
            if (col == null || CustomUnboundColumnData == null) return null;
            int index = row is DataRowView rv ? rv.Row.Table.Rows.IndexOf(rv.Row) : list?.IndexOf(row) ?? -1;
            var e = new CustomColumnDataEventArgs(index, null, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : ValueOf(GetRow(rowHandle), column, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => ValueOf(GetRow(rowHandle), Col(fieldName), fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : DisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var c = Col(fieldName);
            return c != null ? GetRowCellDisplayText(rowHandle, c) : Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        }
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);

        /// <summary>Value to text: lookup editor, DisplayFormat, the editor's format, then CustomColumnDisplayText.</summary>
        internal string DisplayText(int rowHandle, GridColumn column, object value)
        {
            string text = FormatValue(column, value, rowHandle);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }
        internal static string FormatValue(GridColumn column, object value, int rowHandle)
        {
            if (value == null || value == DBNull.Value) return "";
            if (column.ColumnEdit is RepositoryItemLookUpEditBase lk) return lk.GetDisplayText(value);
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString)) return column.DisplayFormat.GetDisplayText(value);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
            return Convert.ToString(value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (Store(rowHandle, column, value)) RaiseCellValueChanged(rowHandle, column, value);
        }
        /// <summary>Writes a cell without raising CellValueChanged; false when nothing was written.</summary>
        internal bool Store(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return false;
            var row = GetRow(rowHandle); if (row == null) return false;
            if (!Write(row, column, column.FieldName, value)) return false;
            Host?.DataChanged();
            return true;
        }
        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var c = Col(fieldName);
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            var row = GetRow(rowHandle); if (row == null) return;
            Write(row, null, fieldName, value);
            Host?.DataChanged();
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        bool Write(object row, GridColumn column, string fieldName, object value)
        {
            if (row is DataRowView v && v.Row.Table.Columns.Contains(fieldName))
            {
                var dc = v.Row.Table.Columns[fieldName];
                object old = v.Row[dc];
                if (v.Row == GetDataRow(FocusedRowHandle)) edits.Add((v.Row, fieldName, old));
                v.Row[dc] = value == null || (value is string s && s.Length == 0 && dc.DataType != typeof(string)) ? DBNull.Value : value;
                return true;
            }
            var p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            if (p == null && column != null && column.UnboundType != UnboundColumnType.Bound)
            {
                int index = row is DataRowView rv ? rv.Row.Table.Rows.IndexOf(rv.Row) : list?.IndexOf(row) ?? -1;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(index, value, false));
                return true;
            }
            if (p == null || p.IsReadOnly) return false;
            p.SetValue(row, value); return true;
        }
        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));

        /// <summary>Puts back the values edited in the focused row since it got the focus.</summary>
        public void CancelUpdateCurrentRow()
        {
            Host?.CancelEdit();
            for (int i = edits.Count - 1; i >= 0; i--) { var (row, field, old) = edits[i]; if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached) row[field] = old; }
            edits.Clear();
            Host?.DataChanged();
        }
        /// <summary>
        /// Always returns true in this stub, unlike DevExpress, where PostEditor returns false when
        /// the editor's value could not be posted, for example when it fails validation.
        /// </summary>
        public bool PostEditor() { Host?.EndEdit(); return true; }
        public void ShowEditor() { Host?.ShowEditor(); }

        public void DeleteRow(int rowHandle)
        {
            var r = GetDataRow(rowHandle);
            if (r != null) r.Delete();
            else if (GetRow(rowHandle) is object o && list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(o);
            Host?.DataChanged();
        }

        // ---- focus ----
        public int FocusedRowHandle
        {
            get { Ensure(); return focused; }
            set
            {
                Ensure();
                int prev = focused;
                // a handle past the last row focuses the last row, another invalid one the first
                int n = DataRowCount;
                if (n == 0) focused = GridControl.InvalidRowHandle;
                else if (IsValidRowHandle(value)) focused = value;
                else focused = value >= n ? n - 1 : 0;
                Host?.SyncFocus();
                if (prev != focused) { edits.Clear(); FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(focused)); }
            }
        }
        internal void SetFocusFromUser(int handle, GridColumn column)
        {
            int prev = focused;
            focused = handle; if (column != null) focusedColumn = column;
            if (prev != focused) { edits.Clear(); FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(focused)); }
        }
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumns.FirstOrDefault();
            set { focusedColumn = value; Host?.SyncFocus(); }
        }
        public virtual GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList());
        public void MakeRowVisible(int rowHandle) { Host?.MakeVisible(rowHandle); }
        /// <summary>
        /// The invalidate argument is ignored in this stub, unlike DevExpress, where it decides
        /// whether the view is redrawn.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) { Host?.MakeVisible(rowHandle); }

        // ---- filter and sort ----
        /// <summary>Filter in the vendor's criteria syntax ("[Col] = 'x'").</summary>
        public string ActiveFilterString { get => activeFilter; set { activeFilter = value ?? ""; autoFilters.Clear(); dirty = true; Host?.DataChanged(); } }

        // the auto filter row: text typed under a column keeps the rows whose value contains it
        readonly Dictionary<GridColumn, string> autoFilters = new Dictionary<GridColumn, string>();
        internal string AutoFilterText(GridColumn column) => autoFilters.TryGetValue(column, out var t) ? t : "";
        internal void SetAutoFilter(GridColumn column, string text)
        {
            if (string.IsNullOrWhiteSpace(text)) autoFilters.Remove(column); else autoFilters[column] = text.Trim();
            dirty = true; Host?.DataChanged();
        }
        string AutoFilterExpression()
        {
            var parts = new List<string>();
            foreach (var kv in autoFilters)
            {
                var col = kv.Key; string text = kv.Value;
                if (table == null || !table.Columns.Contains(col.FieldName)) continue;
                string field = "[" + col.FieldName.Replace("]", "\\]") + "]";
                var type = table.Columns[col.FieldName].DataType;
                if (col.ColumnEdit is RepositoryItemLookUpEditBase lk)
                {
                    var keys = lk.Rows().Where(r => Convert.ToString(lk.DisplayOf(r)).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0).Select(r => lk.ValueOf(r)).Where(v => v != null && v != DBNull.Value).ToList();
                    parts.Add(keys.Count == 0 ? "1 = 0" : field + " IN (" + string.Join(", ", keys.Select(k => k is string || k is Guid ? "'" + k.ToString().Replace("'", "''") + "'" : Convert.ToString(k, System.Globalization.CultureInfo.InvariantCulture))) + ")");
                }
                else if (type == typeof(string)) parts.Add(field + " LIKE '%" + LikeEscape(text) + "%'");
                else if (type != typeof(DateTime) && type != typeof(bool) && type != typeof(Guid) && decimal.TryParse(text, out var n)) parts.Add(field + " = " + n.ToString(System.Globalization.CultureInfo.InvariantCulture));
                else parts.Add("Convert(" + field + ", 'System.String') LIKE '%" + LikeEscape(text) + "%'");
            }
            return string.Join(" AND ", parts);
        }
        static string LikeEscape(string s)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char c in s) { if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']'); else if (c == '\'') sb.Append("''"); else sb.Append(c); }
            return sb.ToString();
        }
        public void ClearColumnsFilter() { ActiveFilterString = ""; }
        public void ClearSorting() { SortInfo.Clear(); foreach (var c in Columns) c.SortOrder = ColumnSortOrder.None; OnSortChanged(); }
        internal void SortByUser(GridColumn column)
        {
            int g = Math.Min(GroupColumnCount, SortInfo.Count);
            var existing = SortInfo.FirstOrDefault(s => s.Column == column);
            if (existing != null && SortInfo.IndexOf(existing) < g) { existing.SortOrder = existing.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending; OnSortChanged(); return; }
            var order = existing != null && existing.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            var keep = SortInfo.Take(g).ToList();
            keep.Add(new GridColumnSortInfo(column, order));
            SortInfo.ClearAndAddRange(keep.ToArray(), g);
        }

        // ---- summaries ----
        internal object Summary(GridSummaryItem item, int start, int end)
        {
            string field = item.FieldName;
            var col = Col(field);
            var values = new List<object>();
            for (int h = start; h < end; h++) values.Add(col != null ? GetRowCellValue(h, col) : GetRowCellValue(h, field));
            if (item.SummaryType == SummaryItemType.Count) return end - start;
            return GridSummaryItem.Compute(item.SummaryType, values);
        }
        internal string GetSummaryText(GridColumn column, GridSummaryItem item)
        {
            if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = column.FieldName;
            item.SummaryValue = Summary(item, 0, DataRowCount);
            return item.GetDisplayText(item.SummaryValue);
        }

        // ---- layout ----
        public void PopulateColumns()
        {
            Ensure();
            IEnumerable<(string name, Type type)> fields = table != null
                ? table.Columns.Cast<DataColumn>().Select(c => (c.ColumnName, c.DataType))
                : list != null && list.Count > 0 ? TypeDescriptor.GetProperties(list[0]).Cast<PropertyDescriptor>().Select(p => (p.Name, p.PropertyType)) : Enumerable.Empty<(string, Type)>();
            int i = 0;
            foreach (var (name, _) in fields.ToList())
            {
                if (Columns.ColumnByFieldName(name) != null) continue;
                var c = new GridColumn { FieldName = name, Caption = name, Name = "col" + name };
                c.ownerView = this; Columns.Add(c); c.VisibleIndex = i++;
            }
        }
        public override void RefreshData() { dirty = true; Host?.DataChanged(); }
        public override void LayoutChanged() { Host?.ColumnsChanged(); }
        public void BestFitColumns() { Host?.BestFit(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>The table view: appearance, options, grouping, styling and cell events, master-detail.</summary>
    public class GridView : ColumnView
    {
        int groupCount;
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public int GroupCount { get => groupCount; set { groupCount = value; OnSortChanged(); } }
        internal override int GroupColumnCount => groupCount;
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int ViewCaptionHeight { get; set; } = -1;
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int FixedLineWidth { get; set; } = 2;
        public int HorzScrollStep { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string ChildGridLevelName { get; set; }
        public override int RowCount => DataRowCount + Groups.Count;

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellClickEventHandler RowCellClick;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        internal bool HasRowCellStyle => RowCellStyle != null;
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
        internal void RaiseRowStyle(RowStyleEventArgs e) => RowStyle?.Invoke(this, e);
        internal void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
        internal void RaiseCustomRowCellEditForEditing(GridColumn column) => CustomRowCellEditForEditing?.Invoke(this, new CustomRowCellEditEventArgs(column, column.ColumnEdit));

        /// <summary>
        /// DisplayOrder always lists every data row under its group rows, so groups here are never
        /// collapsed and this call does nothing. In DevExpress it expands group rows that are
        /// collapsed.
        /// </summary>
        public void ExpandAllGroups() { }

        // master-detail: the detail rows of one master row are shown under the grid
        internal int ExpandedMaster = GridControl.InvalidRowHandle;
        public void ExpandMasterRow(int rowHandle) { ExpandedMaster = rowHandle; if (IsValidRowHandle(rowHandle)) FocusedRowHandle = rowHandle; GridControl?.ShowDetail(this); }
        public void CollapseAllDetails() { ExpandedMaster = GridControl.InvalidRowHandle; GridControl?.ShowDetail(this); }

        public void ExportToXlsx(string filePath) => GridExport.ToXlsx(this, filePath, null);
        public void ExportToXlsx(string filePath, XtraPrinting.XlsxExportOptionsEx options) => GridExport.ToXlsx(this, filePath, options);
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    public class OptionsBand { public bool FixedWidth { get; set; } }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public int RowIndex { get; set; }
    }

    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        public GridBandColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn column) { column.OwnerBand = band; base.Add(column); }
    }

    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); Children = new GridBandCollection(); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public FixedStyle Fixed { get; set; }
        public int MinWidth { get; set; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public int RowCount { get; set; } = 1;
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }
    public class GridBandCollection : List<GridBand> { public void AddRange(GridBand[] bands) => base.AddRange(bands); }

    /// <summary>A grid view whose columns sit in bands; shown here as the bands' columns side by side.</summary>
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public override Columns.GridColumnReadOnlyCollection VisibleColumns
        {
            get
            {
                if (Bands.Count == 0) return base.VisibleColumns;
                var res = new List<GridColumn>();
                void Walk(IEnumerable<GridBand> bands)
                {
                    foreach (var b in bands.Where(b => b.Visible))
                    {
                        res.AddRange(b.Columns.Where(c => c.Visible && Columns.Contains(c)).OrderBy(c => c.RowIndex).ThenBy(c => c.VisibleIndex));
                        Walk(b.Children);
                    }
                }
                Walk(Bands);
                foreach (var c in base.VisibleColumns) if (!res.Contains(c) && !(c is BandedGridColumn bc && bc.OwnerBand != null)) res.Add(c);
                return new Columns.GridColumnReadOnlyCollection(res);
            }
        }
    }
}
