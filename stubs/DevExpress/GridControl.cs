// Stand-in for DevExpress (written here from the ERP's calls; not the vendor's code): GridControl shows
// its views in WinForms DataGridViews (virtual mode): group rows, a footer row with the column
// summaries, editing that writes back to the rows, and the view events raised on the user's action.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        readonly ViewHost mainHost, detailHost;
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
        object dataSource;
        BaseView mainView, focusedView;
        ColumnView detailView;

        public GridControl()
        {
            mainHost = new ViewHost(); detailHost = new ViewHost();
            detailHost.Panel.Dock = DockStyle.Bottom; detailHost.Panel.Height = 180; detailHost.Panel.Visible = false;
            mainHost.Panel.Dock = DockStyle.Fill;
            Controls.Add(mainHost.Panel); Controls.Add(splitter); Controls.Add(detailHost.Panel);
            mainHost.Dgv.Enter += (s, e) => focusedView = mainView;
            detailHost.Dgv.Enter += (s, e) => focusedView = detailView ?? mainView;
            mainHost.Dgv.Click += (s, e) => OnClick(e);
            Size = new Size(400, 200);
        }
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Rebind(); }
        }
        void Rebind()
        {
            if (mainView is ColumnView cv) { cv.Source = ColumnView.Resolve(dataSource); if (cv is GridView g) g.ExpandedMaster = InvalidRowHandle; cv.RefreshData(); }
            HideDetail();
        }
        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView is GridView old) old.FocusedRowChanged -= Master_FocusedRowChanged;
                mainView = value; focusedView = value;
                if (value == null) return;
                value.GridControl = this;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value is ColumnView cv) { mainHost.Attach(cv); cv.Source = ColumnView.Resolve(dataSource); }
                if (value is GridView g) g.FocusedRowChanged += Master_FocusedRowChanged;
            }
        }
        /// <summary>The view the user worked in last: the main view or the detail view shown under it.</summary>
        public BaseView FocusedView { get => focusedView ?? mainView; set => focusedView = value; }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public XtraEditors.ControlNavigator EmbeddedNavigator { get; } = new XtraEditors.ControlNavigator();
        /// <summary>
        /// This stub only stores the flag and never adds EmbeddedNavigator to its controls, so no
        /// navigator appears; in DevExpress, setting UseEmbeddedNavigator to true shows the record
        /// navigator along the grid's bottom edge.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        /// <summary>
        /// Nothing in this stub reads the look-and-feel object, so a skin or paint style set on it
        /// changes nothing on screen, unlike DevExpress, where it decides how the grid is painted.
        /// </summary>
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { mainHost.Flush(); }
        public void ForceInitialize() { mainHost.Flush(); }
        public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }

        void Master_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Here only one master row is open at a time: focusing another row moves the open
            // master to that row and refills the detail grid. DevExpress does not expand a master
            // row just because it gets the focus, and it can keep several master rows expanded at
            // once.
            if (sender is GridView g && g.ExpandedMaster != InvalidRowHandle && e.FocusedRowHandle >= 0) { g.ExpandedMaster = e.FocusedRowHandle; ShowDetail(g); }
        }
        void HideDetail() { detailHost.Panel.Visible = splitter.Visible = false; if (focusedView == detailView) focusedView = mainView; }
        /// <summary>Shows (or hides) the detail rows of the master row the view has expanded.</summary>
        internal void ShowDetail(GridView master)
        {
            var table = master.Table;
            var node = LevelTree.Nodes.FirstOrDefault(n => string.IsNullOrEmpty(master.ChildGridLevelName) || n.RelationName == master.ChildGridLevelName) ?? LevelTree.Nodes.FirstOrDefault();
            var rel = node == null || table == null || table.DataSet == null ? null : table.ChildRelations.Cast<DataRelation>().FirstOrDefault(r => r.RelationName == node.RelationName);
            var parent = master.GetDataRow(master.ExpandedMaster);
            // The detail rows appear in a second grid docked under the main one, behind a
            // splitter. The rows come from the child table, filtered on the relation's key
            // columns. DevExpress instead draws the detail view nested under its master row inside
            // the same grid.
            if (rel == null || parent == null || !(node.LevelTemplate is ColumnView dv)) { HideDetail(); return; }
            var filter = string.Join(" AND ", rel.ChildColumns.Select((c, i) => "[" + c.ColumnName + "] " + Literal(parent[rel.ParentColumns[i]])));
            detailView = dv; dv.ParentView = master; dv.GridControl = this;
            dv.Source = new DataView(rel.ChildTable, filter, "", DataViewRowState.CurrentRows);
            detailHost.Attach(dv); dv.RefreshData();
            detailHost.Panel.Height = Math.Max(120, Math.Min(Height / 2, master.DetailHeight));
            detailHost.Panel.Visible = splitter.Visible = true;
        }
        static string Literal(object v)
        {
            if (v == null || v == DBNull.Value) return "IS NULL";
            if (v is DateTime d) return "= #" + d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (v is bool b) return "= " + (b ? "true" : "false");
            if (v is string || v is Guid || v is char) return "= '" + v.ToString().Replace("'", "''") + "'";
            return "= " + Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Writes a view's visible columns and rows to .xlsx (ClosedXML).</summary>
    internal static class GridExport
    {
        /// <summary>
        /// The sheet gets one flat line for each data row and then one line of column summary
        /// texts, with no group rows or group summaries. DevExpress data-aware export keeps the
        /// view's grouping in the file.
        /// </summary>
        public static void ToXlsx(ColumnView view, string path, XtraPrinting.XlsxExportOptionsEx options)
        {
            var cols = view.VisibleColumns.ToList();
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.Worksheets.Add(string.IsNullOrEmpty(options?.SheetName) ? "Sheet" : options.SheetName);
                if (options != null) ws.ShowGridLines = options.ShowGridLines;
                int r = 1;
                if (options == null || options.ShowColumnHeaders != DefaultBoolean.False)
                {
                    for (int c = 0; c < cols.Count; c++) { ws.Cell(r, c + 1).Value = cols[c].GetCaption(); ws.Cell(r, c + 1).Style.Font.Bold = true; }
                    r++;
                }
                bool values = options == null || options.TextExportMode == XtraPrinting.TextExportMode.Value || options.ExportType == Export.ExportType.DataAware;
                for (int h = 0; h < view.DataRowCount; h++, r++)
                    for (int c = 0; c < cols.Count; c++)
                    {
                        var cell = ws.Cell(r, c + 1);
                        object v = view.GetRowCellValue(h, cols[c]);
                        if (values && !(cols[c].ColumnEdit is RepositoryItemLookUpEditBase))
                        {
                            if (v == null || v == DBNull.Value) continue;
                            if (v is DateTime d) cell.Value = d;
                            else if (v is bool b) cell.Value = b;
                            else if (!(v is string) && GridSummaryItem.TryNumber(v, out var n)) cell.Value = (double)n;
                            else cell.Value = Convert.ToString(v);
                        }
                        else cell.Value = view.DisplayText(h, cols[c], v);
                    }
                if (cols.Any(c => c.Summary.Count > 0))
                    for (int c = 0; c < cols.Count; c++) if (cols[c].Summary.Count > 0) { ws.Cell(r, c + 1).Value = cols[c].SummaryText; ws.Cell(r, c + 1).Style.Font.Bold = true; }
                ws.Columns().AdjustToContents();
                using (var ms = new MemoryStream()) { wb.SaveAs(ms); File.WriteAllBytes(path, ms.ToArray()); }
            }
        }
    }

    /// <summary>A DataGridView whose Enter key goes to the view first and that takes the focus on a click.</summary>
    internal class GridDataView : DataGridView
    {
        internal ViewHost Host;
        public GridDataView() { DoubleBuffered = true; }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // a click focuses the grid first, so the row it lands on stays the view's focused row
            if (!ContainsFocus) Focus();
            base.OnMouseDown(e);
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && Host != null && Host.HandleEnter()) return true;
            return base.ProcessDialogKey(keyData);
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && Host != null && Host.HandleEnter()) return true;
            return base.ProcessDataGridViewKey(e);
        }
    }

    /// <summary>Draws one ColumnView in a DataGridView and turns the user's actions into the view's events.</summary>
    internal class ViewHost
    {
        public readonly Panel Panel = new Panel();
        public readonly GridDataView Dgv = new GridDataView();
        readonly DataGridView footer = new DataGridView();
        readonly DataGridView filter = new DataGridView();
        ColumnView view;
        GridView Gv => view as GridView;
        List<int> display = new List<int>();
        List<GridColumn> cols = new List<GridColumn>();
        bool columnsDirty = true, rowsDirty = true, pending, syncing;
        Control editor;
        (int h, GridColumn col, object value)? changed;
        readonly HashSet<RepositoryItem> watched = new HashSet<RepositoryItem>();

        public ViewHost()
        {
            Dgv.Host = this;
            Dgv.Dock = DockStyle.Fill; Dgv.VirtualMode = true;
            Dgv.AllowUserToAddRows = false; Dgv.AllowUserToDeleteRows = false; Dgv.AllowUserToResizeRows = false;
            Dgv.SelectionMode = DataGridViewSelectionMode.CellSelect; Dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            Dgv.BackgroundColor = SystemColors.Window; Dgv.RowHeadersWidth = 24;
            footer.Dock = DockStyle.Bottom; footer.Height = 24; footer.ColumnHeadersVisible = false; footer.RowHeadersWidth = 24;
            footer.AllowUserToAddRows = false; footer.ReadOnly = true; footer.ScrollBars = ScrollBars.None; footer.Enabled = false;
            footer.BackgroundColor = SystemColors.Control; footer.Visible = false;
            footer.DefaultCellStyle.Font = new Font(Control.DefaultFont, FontStyle.Bold);
            footer.DefaultCellStyle.SelectionBackColor = footer.DefaultCellStyle.BackColor = SystemColors.Control;
            footer.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            footer.SelectionChanged += (s, e) => footer.ClearSelection();
            filter.Dock = DockStyle.Top; filter.Height = 24; filter.ColumnHeadersVisible = false; filter.RowHeadersWidth = 24;
            filter.DefaultCellStyle.SelectionBackColor = SystemColors.Window; filter.DefaultCellStyle.SelectionForeColor = SystemColors.WindowText;
            filter.AllowUserToAddRows = false; filter.ScrollBars = ScrollBars.None; filter.Visible = false; filter.BackgroundColor = SystemColors.Control;
            filter.CellValueChanged += (s, e) => { if (!syncing && e.RowIndex == 0 && e.ColumnIndex < cols.Count) view.SetAutoFilter(cols[e.ColumnIndex], Convert.ToString(filter[e.ColumnIndex, 0].Value)); };
            Panel.Controls.Add(Dgv); Panel.Controls.Add(footer); Panel.Controls.Add(filter);
            // Mono makes the form's binding context on first use and then ends the edit under way: the first
            // lookup (combo) editor would close at once and write an empty value, so it is made here
            Dgv.HandleCreated += (s, e) => { _ = Dgv.BindingContext; Flush(); };
            Dgv.CellValueNeeded += CellValueNeeded;
            Dgv.CellValuePushed += CellValuePushed;
            Dgv.CellFormatting += CellFormatting;
            Dgv.CellPainting += CellPainting;
            Dgv.CurrentCellChanged += CurrentCellChanged;
            Dgv.CellMouseClick += CellMouseClick;
            Dgv.ColumnHeaderMouseClick += HeaderClick;
            Dgv.CellBeginEdit += CellBeginEdit;
            Dgv.CellEndEdit += (s, e) => { if (editor != null) editor.TextChanged -= EditorTextChanged; editor = null; RaiseChanged(); };
            Dgv.EditingControlShowing += (s, e) =>
            {
                editor = e.Control; editor.TextChanged += EditorTextChanged;
                if (editor is TextBoxBase tb) tb.ReadOnly = !CanEdit(cols[Dgv.CurrentCell.ColumnIndex]);
            };
            Dgv.DoubleClick += (s, e) => view?.RaiseDoubleClick(e);
            Dgv.KeyPress += (s, e) => view?.RaiseKeyPress(e);
            Dgv.DataError += (s, e) => { e.ThrowException = false; };
            Dgv.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // a check box takes its new value at once, as the vendor's check editor does
                var cell = Dgv.CurrentCell;
                if (!(cell is DataGridViewCheckBoxCell) || !Dgv.IsCurrentCellDirty || cell.ColumnIndex >= cols.Count) return;
                view.RaiseCellValueChanging(Handle(cell.RowIndex), cols[cell.ColumnIndex], cell.EditedFormattedValue is bool v && v);
                Dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                RaiseChanged();
            };
            Dgv.ColumnWidthChanged += (s, e) =>
            {
                if (e.Column.Index < footer.Columns.Count) footer.Columns[e.Column.Index].Width = e.Column.Width;
                if (e.Column.Index < filter.Columns.Count) filter.Columns[e.Column.Index].Width = e.Column.Width;
                if (!syncing && e.Column.Index < cols.Count && Dgv.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) cols[e.Column.Index].OwnWidth(e.Column.Width);
            };
            Dgv.Scroll += (s, e) =>
            {
                try { if (footer.Columns.Count > 0) footer.HorizontalScrollingOffset = Dgv.HorizontalScrollingOffset; if (filter.Columns.Count > 0) filter.HorizontalScrollingOffset = Dgv.HorizontalScrollingOffset; } catch (Exception) { }
            };
        }

        public void Attach(ColumnView v)
        {
            if (view == v) return;
            if (view != null && view.Host == this) view.Host = null;
            view = v; v.Host = this; columnsDirty = rowsDirty = true; Schedule();
        }
        public void ColumnsChanged() { columnsDirty = true; Schedule(); }
        public void DataChanged() { rowsDirty = true; Schedule(); }
        void Schedule()
        {
            if (pending || !Dgv.IsHandleCreated) return;
            pending = true;
            try { Dgv.BeginInvoke((MethodInvoker)Flush); } catch (Exception) { pending = false; }
        }
        public void Flush()
        {
            pending = false;
            if (view == null) return;
            if (columnsDirty) RebuildColumns();
            if (rowsDirty) RebuildRows();
        }

        void RebuildColumns()
        {
            columnsDirty = false; rowsDirty = true;
            syncing = true;
            try
            {
                if (Dgv.IsCurrentCellInEditMode) Dgv.CancelEdit();
                Dgv.RowCount = 0; Dgv.Columns.Clear(); footer.Rows.Clear(); footer.Columns.Clear(); filter.Rows.Clear(); filter.Columns.Clear();
                cols = view.VisibleColumns.ToList();
                var table = view.Table;
                foreach (var col in cols)
                {
                    bool check = col.ColumnEdit is RepositoryItemCheckEdit || (col.ColumnEdit == null && table != null && table.Columns.Contains(col.FieldName) && table.Columns[col.FieldName].DataType == typeof(bool));
                    DataGridViewColumn c;
                    if (check) c = new DataGridViewCheckBoxColumn();
                    else if (col.ColumnEdit is RepositoryItemLookUpEditBase lk && CanEdit(col))
                    {
                        // an editable lookup column offers the lookup's display texts in a drop-down
                        var combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                        // Mono fits a combo cell's text to the column's font: a larger cell font would draw nothing
                        combo.DefaultCellStyle.Font = col.AppearanceCell.GetFont(null);
                        foreach (var row in lk.Rows()) { var t = Convert.ToString(lk.DisplayOf(row)); if (!combo.Items.Contains(t)) combo.Items.Add(t); }
                        if (watched.Add(lk)) lk.Changed += (s2, e2) => ColumnsChanged();
                        c = combo;
                    }
                    else c = new DataGridViewTextBoxColumn();
                    c.HeaderText = col.GetCaption(); c.Name = col.Name; c.Tag = col;
                    if (col is Views.BandedGrid.BandedGridColumn bcol && bcol.OwnerBand != null && !string.IsNullOrEmpty(bcol.OwnerBand.Caption) && bcol.OwnerBand.Caption != c.HeaderText)
                    {
                        // a banded column shows its band's caption above its own
                        c.HeaderText = bcol.OwnerBand.Caption + Environment.NewLine + c.HeaderText;
                        Dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        Dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    }
                    c.Width = Math.Max(col.MinWidth, col.Width > 0 ? col.Width : 75);
                    c.FillWeight = Math.Min(1000, Math.Max(1, c.Width));
                    c.SortMode = DataGridViewColumnSortMode.Programmatic;
                    // a column the grid may show its editor in gets one on a click, read-only where it can't be edited
                    c.ReadOnly = !CanEdit(col) && (check || !ShowsEditor(col));
                    var a = col.AppearanceCell.TextOptions.HAlignment;
                    if (a == HorzAlignment.Center) c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    else if (a == HorzAlignment.Far) c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    Dgv.Columns.Add(c);
                    footer.Columns.Add(new DataGridViewTextBoxColumn { Width = c.Width, FillWeight = c.FillWeight, DefaultCellStyle = { Alignment = c.DefaultCellStyle.Alignment } });
                    filter.Columns.Add(new DataGridViewTextBoxColumn { Width = c.Width, FillWeight = c.FillWeight, ReadOnly = !col.OptionsFilter.AllowAutoFilter || !col.OptionsFilter.AllowFilter });
                }
                var ov = Gv?.OptionsView;
                Dgv.AutoSizeColumnsMode = ov != null && ov.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                footer.AutoSizeColumnsMode = filter.AutoSizeColumnsMode = Dgv.AutoSizeColumnsMode;
                filter.RowHeadersVisible = ov?.ShowIndicator ?? true;
                filter.Visible = (ov?.ShowAutoFilterRow ?? false) && cols.Count > 0 && (Gv?.OptionsCustomization.AllowFilter ?? true);
                if (filter.Columns.Count > 0) { filter.Rows.Add(); for (int i = 0; i < cols.Count; i++) filter[i, 0].Value = view.AutoFilterText(cols[i]); }
                Dgv.RowHeadersVisible = footer.RowHeadersVisible = ov?.ShowIndicator ?? true;
                Dgv.ColumnHeadersVisible = ov?.ShowColumnHeaders ?? true;
                footer.Visible = (ov?.ShowFooter ?? false) && cols.Count > 0;
                if (footer.Columns.Count > 0) footer.Rows.Add();
                if (Gv != null)
                {
                    var ap = Gv.Appearance;
                    var rowFont = ap.Row.GetFont(null); if (rowFont != null) Dgv.DefaultCellStyle.Font = rowFont;
                    if (!ap.Row.ForeColor.IsEmpty) Dgv.DefaultCellStyle.ForeColor = ap.Row.ForeColor;
                    var headFont = ap.HeaderPanel.GetFont(null); if (headFont != null) Dgv.ColumnHeadersDefaultCellStyle.Font = headFont;
                    if (!ap.HeaderPanel.ForeColor.IsEmpty) Dgv.ColumnHeadersDefaultCellStyle.ForeColor = ap.HeaderPanel.ForeColor;
                    var footFont = ap.FooterPanel.GetFont(new Font(Dgv.Font, FontStyle.Bold));
                    footer.DefaultCellStyle.Font = footFont;
                    if (!ap.FooterPanel.ForeColor.IsEmpty) footer.DefaultCellStyle.ForeColor = footer.DefaultCellStyle.SelectionForeColor = ap.FooterPanel.ForeColor;
                    footer.RowTemplate.Height = footFont.Height + 8; footer.Height = footFont.Height + 12;
                    if (Gv.RowHeight > 0) Dgv.RowTemplate.Height = Gv.RowHeight;
                    else if (rowFont != null) Dgv.RowTemplate.Height = rowFont.Height + 8;
                }
                Dgv.ReadOnly = Gv != null && !Gv.OptionsBehavior.Editable;
            }
            finally { syncing = false; }
        }
        bool CanEdit(GridColumn col) => ShowsEditor(col) && (Gv == null || !Gv.OptionsBehavior.ReadOnly) && !col.OptionsColumn.ReadOnly;
        bool ShowsEditor(GridColumn col) => (Gv == null || Gv.OptionsBehavior.Editable) && col.OptionsColumn.AllowEdit;

        void RebuildRows()
        {
            rowsDirty = false;
            syncing = true;
            try
            {
                if (Dgv.IsCurrentCellInEditMode) Dgv.EndEdit();
                display = view.DisplayOrder();
                if (Dgv.Columns.Count > 0)
                {
                    if (Dgv.RowCount != display.Count) { Dgv.RowCount = 0; Dgv.RowCount = display.Count; }
                    Dgv.Invalidate();
                }
                if (footer.Rows.Count > 0)
                    for (int i = 0; i < cols.Count; i++) footer.Rows[0].Cells[i].Value = cols[i].Summary.Count > 0 ? cols[i].SummaryText : "";
                if (filter.Rows.Count > 0 && !filter.IsCurrentCellInEditMode)
                    for (int i = 0; i < cols.Count; i++) if (Convert.ToString(filter[i, 0].Value) != view.AutoFilterText(cols[i])) filter[i, 0].Value = view.AutoFilterText(cols[i]);
            }
            finally { syncing = false; }
            SyncFocus();
        }

        int Handle(int displayRow) => displayRow >= 0 && displayRow < display.Count ? display[displayRow] : GridControl.InvalidRowHandle;

        void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (rowsDirty || e.ColumnIndex >= cols.Count) { e.Value = null; return; }
            int h = Handle(e.RowIndex); var col = cols[e.ColumnIndex];
            if (view.IsGroupRow(h))
            {
                if (Dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) e.Value = false;
                else e.Value = e.ColumnIndex == 0 ? GroupText(h) : "";
                return;
            }
            object v = view.GetRowCellValue(h, col);
            if (Dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) { e.Value = v is bool b ? b : v != null && v != DBNull.Value && Convert.ToString(v) == "1"; return; }
            e.Value = view.DisplayText(h, col, v);
            if (Dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cb && e.Value is string text && !cb.Items.Contains(text)) cb.Items.Add(text);
        }

        void CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            int h = Handle(e.RowIndex); if (!view.IsDataRow(h) || e.ColumnIndex >= cols.Count) return;
            var col = cols[e.ColumnIndex];
            object old = view.GetRowCellValue(h, col);
            if (Equals(e.Value, view.DisplayText(h, col, old))) return;   // the text shown, left as it was: Mono commits it all the same
            try
            {
                object value = Parse(col, e.Value, true);
                if (Equals(old, value) || (old == DBNull.Value && value == DBNull.Value)) return;
                if (view.Store(h, col, value)) changed = (h, col, value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException || ex is DataException)
            {
                // a value that doesn't fit the column is refused, the cell keeps its old value
                MessageBox.Show("Invalid value", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>Raises CellValueChanged for the value the edit wrote, once the grid has closed the edit:
        /// a message box in the handler then can't commit the same edit again. What the handler throws goes on to the program.</summary>
        void RaiseChanged()
        {
            if (changed == null) return;
            var (h, col, value) = changed.Value;
            changed = null;
            view.RaiseCellValueChanged(h, col, value);
        }

        /// <summary>Text typed in a cell back to a value of the column's type (lookup text back to its key);
        /// a text that doesn't convert stays text, or throws when strict.</summary>
        object Parse(GridColumn col, object input, bool strict = false)
        {
            if (input is bool b) return b;
            string text = Convert.ToString(input) ?? "";
            if (col.ColumnEdit is RepositoryItemLookUpEditBase lk)
            {
                foreach (var row in lk.Rows()) if (string.Equals(Convert.ToString(lk.DisplayOf(row)), text, StringComparison.CurrentCultureIgnoreCase)) return lk.ValueOf(row);
            }
            var table = view.Table;
            Type t = table != null && table.Columns.Contains(col.FieldName) ? table.Columns[col.FieldName].DataType : typeof(string);
            if (t == typeof(string)) return text;
            if (text.Trim().Length == 0) return DBNull.Value;
            try
            {
                if (t == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.CurrentCulture);
                if (t == typeof(Guid)) return new Guid(text);
                if (t == typeof(bool)) return bool.Parse(text);
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) || decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                    return Convert.ChangeType(d, t, CultureInfo.InvariantCulture);
                return Convert.ChangeType(text, t, CultureInfo.CurrentCulture);
            }
            catch (Exception) when (!strict) { return text; }
        }

        void EditorTextChanged(object sender, EventArgs e)
        {
            var cell = Dgv.CurrentCell; if (cell == null || cell.ColumnIndex >= cols.Count) return;
            view.RaiseCellValueChanging(Handle(cell.RowIndex), cols[cell.ColumnIndex], Parse(cols[cell.ColumnIndex], ((Control)sender).Text));
        }

        void CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int h = Handle(e.RowIndex);
            if (!view.IsDataRow(h)) { e.Cancel = true; return; }
            Gv?.RaiseCustomRowCellEditForEditing(cols[e.ColumnIndex]);
        }

        void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (rowsDirty || e.ColumnIndex >= cols.Count) return;
            int h = Handle(e.RowIndex); var col = cols[e.ColumnIndex]; var g = Gv;
            if (view.IsGroupRow(h))
            {
                e.CellStyle.BackColor = Color.Gainsboro;
                e.CellStyle.Font = (g?.Appearance.GroupRow.GetFont(Dgv.Font)) ?? Dgv.Font;
                if (e.CellStyle.Font == Dgv.Font) e.CellStyle.Font = new Font(Dgv.Font, FontStyle.Bold);
                e.CellStyle.WrapMode = DataGridViewTriState.False;
                return;
            }
            if (g == null) return;
            Apply(e.CellStyle, g.Appearance.Row);
            if (g.OptionsView.EnableAppearanceEvenRow && h % 2 == 1) Apply(e.CellStyle, g.Appearance.EvenRow);
            Apply(e.CellStyle, col.AppearanceCell);
            foreach (var fc in g.FormatConditions)
                if ((fc.Column == col || (fc.ApplyToRow && fc.Column != null)) && fc.Matches(g.GetRowCellValue(h, fc.Column))) Apply(e.CellStyle, fc.Appearance);
            var rs = new RowStyleEventArgs(h, new AppearanceObject());
            g.RaiseRowStyle(rs); Apply(e.CellStyle, rs.Appearance);
            if (g.HasRowCellStyle)
            {
                var cs = new RowCellStyleEventArgs(h, new AppearanceObject());
                g.RaiseRowCellStyle(cs); Apply(e.CellStyle, cs.Appearance);
            }
        }
        string GroupText(int h) => new string(' ', 2 * view.GetRowLevel(h)) + view.GroupRowText(h, Gv?.GroupSummary ?? new GridGroupSummaryItemCollection());
        /// <summary>A group row is one line across the whole row, as the grid draws it: each cell draws its part of the line.</summary>
        void CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (rowsDirty || e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= cols.Count || !view.IsGroupRow(Handle(e.RowIndex))) return;
            using (var b = new SolidBrush(e.CellStyle.BackColor)) e.Graphics.FillRectangle(b, e.CellBounds);
            int x = e.CellBounds.X;
            for (int i = 0; i < e.ColumnIndex; i++) x -= Dgv.Columns[i].Width;
            var line = new Rectangle(x + 2, e.CellBounds.Y, Dgv.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width), e.CellBounds.Height);
            var state = e.Graphics.Save();
            e.Graphics.IntersectClip(e.CellBounds);
            TextRenderer.DrawText(e.Graphics, GroupText(Handle(e.RowIndex)), e.CellStyle.Font, line, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            e.Graphics.Restore(state);
            e.Handled = true;
        }
        void Apply(DataGridViewCellStyle style, AppearanceObject a)
        {
            if (!a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            var f = a.GetFont(null); if (f != null) style.Font = f;
            if (a.TextOptions.HAlignment == HorzAlignment.Center) style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (a.TextOptions.HAlignment == HorzAlignment.Far) style.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (a.TextOptions.HAlignment == HorzAlignment.Near) style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        void CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || rowsDirty) return;
            var cell = Dgv.CurrentCell; if (cell == null || cell.ColumnIndex >= cols.Count) return;
            if (!Dgv.ContainsFocus)
            {
                // the grid moved its current cell by itself (on showing): put the view's focus back
                if (Dgv.IsHandleCreated) try { Dgv.BeginInvoke((MethodInvoker)SyncFocus); } catch (Exception) { }
                return;
            }
            view.SetFocusFromUser(Handle(cell.RowIndex), cols[cell.ColumnIndex]);
        }

        void CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= cols.Count) return;
            int h = Handle(e.RowIndex); var col = cols[e.ColumnIndex];
            Gv?.RaiseRowCellClick(new RowCellClickEventArgs(col, e.Button, e.Clicks, e.X, e.Y));
            if (!view.IsDataRow(h) || e.Button != MouseButtons.Left) return;
            var item = col.ColumnEdit;
            if (item is RepositoryItemHyperLinkEdit) item.RaiseClick(Dgv);
            else if (item is RepositoryItemButtonEdit be && item.GetType() == typeof(RepositoryItemButtonEdit)) be.RaiseButtonClick(Dgv, be.Buttons.FirstOrDefault() ?? new EditorButton());
            // the clicked cell shows its editor, unless the click's handler moved the focus or the rows
            else if (!(Dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !rowsDirty && Dgv.ContainsFocus && Dgv.CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex) && !Dgv.IsCurrentCellInEditMode) Dgv.BeginEdit(false);
        }

        void HeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.ColumnIndex >= cols.Count) return;
            var col = cols[e.ColumnIndex];
            if (col.OptionsColumn.AllowSort == DefaultBoolean.False || (Gv != null && !Gv.OptionsCustomization.AllowSort)) return;
            view.SortByUser(col);
        }

        /// <summary>Enter: closes the editor, then goes to the view's KeyPress; moves to the next column when the view asks for it.</summary>
        public bool HandleEnter()
        {
            if (view == null) return false;
            if (Dgv.IsCurrentCellInEditMode) Dgv.EndEdit();
            var kp = new KeyPressEventArgs('\r');
            view.RaiseKeyPress(kp);
            if (!kp.Handled && Gv != null && Gv.OptionsNavigation.EnterMoveNextColumn && Dgv.CurrentCell != null)
            {
                int c = Dgv.CurrentCell.ColumnIndex + 1, r = Dgv.CurrentCell.RowIndex;
                if (c >= Dgv.ColumnCount) { c = 0; r++; }
                if (r < Dgv.RowCount) try { Dgv.CurrentCell = Dgv[c, r]; } catch (Exception) { }
            }
            return true;
        }

        public void SyncFocus()
        {
            if (view == null) return;
            if (columnsDirty || rowsDirty) { if (!syncing) Flush(); return; }
            int r = display.IndexOf(view.FocusedRowHandle);
            int c = cols.IndexOf(view.FocusedColumn);
            if (r < 0 || Dgv.Columns.Count == 0) return;
            if (c < 0) c = 0;
            var cur = Dgv.CurrentCell;
            if (cur != null && cur.RowIndex == r && cur.ColumnIndex == c) return;
            syncing = true;
            try { Dgv.CurrentCell = Dgv[c, r]; } catch (Exception) { } finally { syncing = false; }
        }
        public void EndEdit() { if (Dgv.IsCurrentCellInEditMode) Dgv.EndEdit(); }
        public void CancelEdit() { if (Dgv.IsCurrentCellInEditMode) { Dgv.CancelEdit(); Dgv.EndEdit(); } }
        public void ShowEditor() { SyncFocus(); if (Dgv.CurrentCell != null && !Dgv.CurrentCell.ReadOnly) { Dgv.Focus(); Dgv.BeginEdit(true); } }
        public void MakeVisible(int h) { Flush(); int r = display.IndexOf(h); if (r >= 0 && !Dgv.Rows[r].Displayed) try { Dgv.FirstDisplayedScrollingRowIndex = r; } catch (Exception) { } }
        public void BestFit() { Flush(); Dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
    }
}
