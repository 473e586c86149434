// Stand-in for DevExpress (written here from the ERP's calls; not the vendor's code): forms, buttons,
// labels, panels and the editors, each built on the matching WinForms control. EditValue, the
// lookup value/display mapping and the checked items of CheckedComboBoxEdit work for real.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editors on top of WinForms controls. Each editor keeps a repository item
    /// in Properties, and that item's Changed event makes the control refill its list. EditValue
    /// converts between a stored value and what the control shows. Many vendor members are only
    /// stored and have no effect.
    /// </summary>
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }
    public enum FilterCriteriaDisplayStyle { Default, Text, Visual }

    public class FormIconOptions { public Icon Icon { get; set; } public Image Image { get; set; } }

    /// <summary>A Form with the vendor's appearance members (stored, colours and font applied).</summary>
    public class XtraForm : Form
    {
        readonly FormIconOptions iconOptions = new FormIconOptions();
        public XtraForm() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions => iconOptions;
        public FormBorderEffect FormBorderEffect { get; set; }
        protected override void OnHandleCreated(EventArgs e)
        {
            if (iconOptions.Icon != null) Icon = iconOptions.Icon;
            base.OnHandleCreated(e);
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// DevExpress shows its own skinned dialog for XtraMessageBox. Here every overload passes
        /// the call straight to the WinForms MessageBox.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public class SimpleButtonImageOptions : ImageCollectionImageOptions
    {
        internal Action<Image> OnImage;
        public new Image Image { get => base.Image; set { base.Image = value; OnImage?.Invoke(value); } }
        /// <summary>
        /// Location is only stored. The stub always sets ImageBeforeText, whereas DevExpress places
        /// the image where Location says.
        /// </summary>
        public ImageLocation Location { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Bind(this);
            ImageOptions.OnImage = img => { Image = img; TextImageRelation = TextImageRelation.ImageBeforeText; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        /// <summary>
        /// PaintStyle, StyleController, SuperTip and the tooltip members are only stored here.
        /// DevExpress uses them for drawing, shared styling and tooltips.
        /// </summary>
        public PaintStyles PaintStyle { get; set; }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>A button whose drop-down (a PopupMenu) opens on click; a split button opens it from its arrow part
    /// at the right only, the rest of it is a plain button.</summary>
    public class DropDownButton : SimpleButton
    {
        const int ArrowWidth = 20;
        bool onArrow;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        bool Split => DropDownArrowStyle == DropDownArrowStyle.SplitButton;
        protected override void OnMouseDown(MouseEventArgs e)
        {
            onArrow = Split && e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }
        protected override void OnClick(EventArgs e)
        {
            if (!onArrow) base.OnClick(e);
            if ((onArrow || !Split) && DropDownControl is XtraBars.PopupMenu menu) menu.ShowPopup(this, new Point(0, Height));
            onArrow = false;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Split) return;
            int x = Width - ArrowWidth, y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x + 6, y - 2), new Point(x + 14, y - 2), new Point(x + 10, y + 2) });
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// LineVisible is only stored. DevExpress draws a line beside the text when it is true.
        /// </summary>
        public bool LineVisible { get; set; }
        public object StyleController { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels side by side with a splitter between.</summary>
    public class SplitContainerControl : Panel, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();
        int position = 100;
        public SplitContainerControl()
        {
            Panel2.Dock = DockStyle.Fill;
            Controls.Add(Panel2); Controls.Add(splitter); Controls.Add(Panel1);
            Arrange();
        }
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public int SplitterPosition { get => Panel1.Width; set { position = value; Arrange(); } }
        void Arrange()
        {
            Panel1.Dock = splitter.Dock = DockStyle.Left;
            Panel1.Width = position;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ControlNavigator { public Padding Margin { get; set; } }

    public class TextEdit : TextBox
    {
        object editValue; bool setting;
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public event EventHandler EditValueChanged;
        public object StyleController { get; set; }
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value; setting = true;
                try { Text = Properties.GetDisplayText(value); } finally { setting = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!setting) { editValue = Text; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit() { Minimum = -1000000000000m; Maximum = 1000000000000m; DecimalPlaces = 0; }
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        /// <summary>The number the box shows: Mono's NumericUpDown takes typed text as its value only on Enter or an arrow.</summary>
        public new decimal Value
        {
            get { if (decimal.TryParse(Text, out var d) && d != base.Value) ValidateEditText(); return base.Value; }
            set => base.Value = value;
        }
        public object EditValue
        {
            get => Value;
            set
            {
                decimal d = 0;
                if (value != null && value != DBNull.Value) decimal.TryParse(Convert.ToString(value), out d);
                if (d != Math.Round(d)) DecimalPlaces = Math.Max(DecimalPlaces, 2);
                Value = Math.Max(Minimum, Math.Min(Maximum, d));
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties.Changed += (s, e) => { if (Properties.Caption != null) Text = Properties.Caption; }; }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object StyleController { get; set; }
        public object EditValue
        {
            get => Checked;
            set => Checked = value != null && value != DBNull.Value && (value is bool b ? b : Convert.ToString(value) == "1" || string.Equals(Convert.ToString(value), "true", StringComparison.OrdinalIgnoreCase));
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties.Items.Changed += (s, e) => { Items.Clear(); Items.AddRange(Properties.Items.ToArray()); };
        }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public object EditValue
        {
            get => SelectedItem ?? (object)Text;
            set { int i = value == null ? -1 : Items.IndexOf(value); if (i >= 0) SelectedIndex = i; else { SelectedIndex = -1; Text = Convert.ToString(value); } }
        }
    }

    /// <summary>Picks a row of Properties.DataSource: shows DisplayMember, EditValue is the ValueMember.</summary>
    public class LookUpEdit : ComboBox
    {
        object editValue; bool filling;
        readonly List<object> values = new List<object>();
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
            Properties.Changed += (s, e) => Fill();
        }
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public event EventHandler EditValueChanged;
        public object StyleController { get; set; }

        void Fill()
        {
            filling = true;
            try
            {
                Items.Clear(); values.Clear();
                foreach (var row in Properties.Rows())
                {
                    values.Add(Properties.ValueOf(row));
                    Items.Add(Convert.ToString(Properties.DisplayOf(row)));
                }
                Show(editValue);
            }
            finally { filling = false; }
        }
        void Show(object value)
        {
            int i = IndexOf(value);
            bool was = filling; filling = true;
            try { if (i >= 0) SelectedIndex = i; else { SelectedIndex = -1; Text = value == null || value == DBNull.Value ? "" : Properties.GetDisplayText(value); } }
            finally { filling = was; }
        }
        int IndexOf(object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            for (int i = 0; i < values.Count; i++) if (RepositoryItemLookUpEdit.SameKey(values[i], value)) return i;
            return -1;
        }
        public object EditValue
        {
            get => editValue;
            set { if (values.Count == 0 && Properties.DataSource != null) Fill(); editValue = value; Show(value); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling || SelectedIndex < 0) return;
            editValue = values[SelectedIndex];
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (filling) return;
            int i = Items.IndexOf(Text);
            if (i >= 0 && i != SelectedIndex) SelectedIndex = i;
            else if (Text.Length == 0 && editValue != null) { editValue = null; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>A drop-down list of check boxes over Properties.DataSource; EditValue is the checked values joined by ", ".</summary>
    public class CheckedComboBoxEdit : TextBox
    {
        readonly ToolStripDropDown popup = new ToolStripDropDown();
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
        public CheckedComboBoxEdit()
        {
            ReadOnly = true; BackColor = SystemColors.Window; Cursor = Cursors.Hand;
            Properties.Changed += (s, e) => Fill();
            popup.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
            list.ItemCheck += (s, e) =>
            {
                if (filling) return;
                ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
                Text = Properties.CheckedText();
            };
        }
        public RepositoryItemCheckedComboBoxEdit Properties { get; } = new RepositoryItemCheckedComboBoxEdit();
        bool filling;
        void Fill()
        {
            filling = true;
            try
            {
                list.Items.Clear();
                foreach (var it in Properties.Items) list.Items.Add(it, it.CheckState == CheckState.Checked);
                Text = Properties.CheckedText();
            }
            finally { filling = false; }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var host = (ToolStripControlHost)popup.Items[0];
            host.Size = new Size(Math.Max(Width, 150), Math.Min(300, Math.Max(40, list.Items.Count * list.ItemHeight + 6)));
            popup.Show(this, new Point(0, Height));
        }
        public object EditValue
        {
            get => Properties.GetCheckedItems().ToString();
            set { Properties.SetEditValue(value); Fill(); }
        }
    }

    /// <summary>Shows an image; EditValue is the image.</summary>
    public class PictureEdit : PictureBox
    {
        object editValue;
        /// <summary>
        /// The stub always zooms the image and never reads Properties.SizeMode or ZoomPercent,
        /// which DevExpress applies.
        /// </summary>
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                Image = value as Image ?? (value is byte[] b ? Image.FromStream(new System.IO.MemoryStream(b)) : null);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple, Regular, Custom }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, OK, Delete, Undo, Redo, Search, Clear, Separator, DropDown, Plus, Minus }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum HeaderClickMode { Default, AutoSearch, Sorting }
    public enum PaintStyles { Default, Light }
    public enum SearchMode { Default, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public class EditorButtonImageOptions : ImageCollectionImageOptions { }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>Items of a combo box; tells its owner when they change.</summary>
    public class ComboBoxItemCollection : List<object>
    {
        internal event EventHandler Changed;
        /// <summary>
        /// Only AddRange raises Changed. Items changed through Add, Insert or Remove therefore
        /// never reach the ComboBoxEdit drop-down in this stub, while DevExpress editors show such
        /// changes.
        /// </summary>
        public void AddRange(object[] items) { base.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort = DefaultBoolean.Default)
        { FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
    }
    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description, CheckState state) { Value = value; Description = description; CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }
    public class CheckedListBoxItemCollection : List<CheckedListBoxItem> { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor, shared by a stand-alone editor and by grid columns (ColumnEdit).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// Mask settings are stored, but no editor here applies them, so input is not masked as it
        /// is in DevExpress.
        /// </summary>
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public TextEditStyles TextEditStyle { get; set; }
        /// <summary>
        /// Buffered mode and EditValueChangedDelay are ignored. The stub editors raise
        /// EditValueChanged at once, where DevExpress waits for the delay.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public event EventHandler Click;
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        /// <summary>Text shown for a value: DisplayFormat applied.</summary>
        public virtual string GetDisplayText(object value) => value == null || value == DBNull.Value ? "" : DisplayFormat.GetDisplayText(value);
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button)); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public HorzAlignment ContentAlignment { get; set; }
        public override string GetDisplayText(object value) => value is bool b ? (b ? "☑" : "☐") : base.GetDisplayText(value);
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public Color LinkColor { get; set; }
        public override string GetDisplayText(object value) => !string.IsNullOrEmpty(Caption) ? Caption : base.GetDisplayText(value);
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public double ZoomPercent { get; set; } = 100;
    }

    public class RepositoryItemRadioGroup : RepositoryItem { }

    /// <summary>Helpers over a list data source (DataTable, DataView, DataSet's first table, IList).</summary>
    internal static class ListSource
    {
        public static IEnumerable<object> Rows(object source)
        {
            if (source is DataSet ds) source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable dt) source = dt.DefaultView;
            if (source is IListSource ls) source = ls.GetList();
            if (source is IEnumerable e) foreach (var o in e) yield return o;
        }
        public static object Field(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(member) ? v[member] : null;
            if (row is DataRow r) return r.Table.Columns.Contains(member) ? r[member] : null;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }
    }

    /// <summary>Lookup over DataSource: maps a ValueMember value to its row and DisplayMember text.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource; string valueMember = "", displayMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        internal IEnumerable<object> Rows() => ListSource.Rows(dataSource);
        internal object ValueOf(object row) => ListSource.Field(row, valueMember);
        internal object DisplayOf(object row) => ListSource.Field(row, displayMember.Length > 0 ? displayMember : valueMember);
        internal static bool SameKey(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value) return false;
            if (a.Equals(b)) return true;
            if (a is string || b is string || a is Guid || b is Guid)
                return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.OrdinalIgnoreCase);
            try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { return false; }
        }
        /// <summary>The data source row (a DataRowView for tables) whose ValueMember equals the value, or null.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (var row in Rows()) if (SameKey(ValueOf(row), keyValue)) return row;
            return null;
        }
        public override string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            var row = GetDataSourceRowByKeyValue(value);
            return row != null ? Convert.ToString(DisplayOf(row)) : Convert.ToString(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Columns and DropDownRows are not used. The stub LookUpEdit lists only each row's display
        /// text in one column, unlike the DevExpress multi-column drop-down.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public KeyShortcut CloseUpKey { get; set; }
        public HeaderClickMode HeaderClickMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool HideSelection { get; set; }
    }

    /// <summary>Checked items over DataSource (ValueMember/DisplayMember) or over Items.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        object lastSource; string lastValue, lastDisplay;
        public char SeparatorChar { get; set; } = ',';
        public CheckedListBoxItemCollection Items { get { Sync(); return items; } }
        void Sync()
        {
            if (DataSource == null || (ReferenceEquals(lastSource, DataSource) && lastValue == ValueMember && lastDisplay == DisplayMember)) return;
            var was = new HashSet<string>(items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
            items.Clear();
            foreach (var row in Rows())
            {
                var v = ValueOf(row);
                items.Add(new CheckedListBoxItem(v, Convert.ToString(DisplayOf(row)), was.Contains(Convert.ToString(v)) ? CheckState.Checked : CheckState.Unchecked));
            }
            lastSource = DataSource; lastValue = ValueMember; lastDisplay = DisplayMember;
        }
        /// <summary>The checked values; ToString() joins them with the separator and a space ("v1, v2").</summary>
        public CheckedItems GetCheckedItems() => new CheckedItems(Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList(), SeparatorChar + " ");
        internal string CheckedText() => string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        internal void SetEditValue(object value)
        {
            var parts = new HashSet<string>((Convert.ToString(value) ?? "").Split(SeparatorChar).Select(s => s.Trim()).Where(s => s.Length > 0), StringComparer.OrdinalIgnoreCase);
            foreach (var it in Items) it.CheckState = parts.Contains(Convert.ToString(it.Value)) ? CheckState.Checked : CheckState.Unchecked;
        }
        public class CheckedItems : List<object>
        {
            readonly string sep;
            internal CheckedItems(List<object> values, string separator) : base(values) { sep = separator; }
            public override string ToString() => string.Join(sep, this.Select(v => Convert.ToString(v)));
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) => base.AddRange(items);
    }
}
