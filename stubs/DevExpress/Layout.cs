// Stand-in for DevExpress (written here from the ERP's calls; not the vendor's code): the layout
// control. Its controls keep the positions the designer gave them; item captions are drawn as labels
// beside their controls, and a tabbed group shows the controls of its selected page only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }

    public class LayoutItemImageOptions : ImageCollectionImageOptions { public ContentAlignment Alignment { get; set; } }
    public class OptionsItemText { public int TextToControlDistance { get; set; } }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class LayoutControlOptionsView { public bool AllowItemSkinning { get; set; } = true; public bool RightToLeftMirroringApplied { get; set; } }
    public class TabPageAppearance { public AppearanceObject Header { get; } = new AppearanceObject(); }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; }
        public Locations TextLocation { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
    }
    public class EmptySpaceItem : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }

    public class LayoutGroupItemCollection : List<BaseLayoutItem> { public void AddRange(BaseLayoutItem[] items) => base.AddRange(items); }
    public class HiddenItemsCollection : List<BaseLayoutItem> { public void AddRange(BaseLayoutItem[] items) => base.AddRange(items); }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public TabPageAppearance AppearanceTabPage { get; } = new TabPageAppearance();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        internal IEnumerable<BaseLayoutItem> All() => Items.SelectMany(i => new[] { i }.Concat(i is LayoutControlGroup g ? g.All() : i is TabbedControlGroup t ? t.TabPages.SelectMany(p => new BaseLayoutItem[] { p }.Concat(p.All())) : Enumerable.Empty<BaseLayoutItem>()));
        internal IEnumerable<Control> Controls() => All().OfType<LayoutControlItem>().Select(i => i.Control).Where(c => c != null);
    }
    public class TabbedGroupPagesCollection : List<LayoutControlGroup>
    {
        public void AddRange(BaseLayoutItem[] pages) => base.AddRange(pages.OfType<LayoutControlGroup>());
    }
    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selected;
        internal LayoutControl Owner;
        public TabbedGroupPagesCollection TabPages { get; } = new TabbedGroupPagesCollection();
        public LayoutControlGroup SelectedTabPage { get => selected ?? TabPages.FirstOrDefault(); set { selected = value; Owner?.ShowPages(); } }
    }

    /// <summary>A panel whose controls sit where the designer put them, with their item captions.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root; bool built;
        readonly List<Control> added = new List<Control>();
        public LayoutControlGroup Root { get => root; set { root = value; built = false; } }
        /// <summary>
        /// Only stored: this stub does not hide or move the controls of items listed here, while
        /// DevExpress keeps hidden items out of the visible layout.
        /// </summary>
        public HiddenItemsCollection HiddenItems { get; } = new HiddenItemsCollection();
        public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// Both are empty in this stub, whereas DevExpress suspends layout updates between
        /// BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }
        /// <summary>
        /// Unlike DevExpress, which sizes and places each control from its layout item's bounds,
        /// this stub leaves every control where it already is and only adds caption labels beside
        /// it and, for tabbed groups, a strip of toggle buttons in place of tab headers; it runs
        /// from OnHandleCreated, at most once per Root assignment.
        /// </summary>
        void Build()
        {
            if (built || root == null) return;
            built = true;
            foreach (var c in added) { Controls.Remove(c); c.Dispose(); }
            added.Clear();
            foreach (var item in root.All().OfType<LayoutControlItem>())
            {
                var c = item.Control;
                if (c == null || c.Parent != this || !item.TextVisible || string.IsNullOrEmpty(item.Text)) continue;
                var font = item.AppearanceItemCaption.GetFont(Font);
                var size = TextRenderer.MeasureText(item.Text, font);
                var label = new Label { Text = item.Text, AutoSize = true, Font = font, ForeColor = item.AppearanceItemCaption.ForeColor.IsEmpty ? ForeColor : item.AppearanceItemCaption.ForeColor, BackColor = Color.Transparent };
                if (item.TextLocation == Locations.Top) label.Location = new Point(c.Left, Math.Max(0, c.Top - size.Height - 2));
                else label.Location = new Point(Math.Max(0, c.Left - size.Width - item.TextToControlDistance), c.Top + Math.Max(0, (c.Height - size.Height) / 2));
                Controls.Add(label); added.Add(label);
            }
            foreach (var t in root.All().OfType<TabbedControlGroup>())
            {
                t.Owner = this;
                // A group with fewer than two pages gets no header strip here, while DevExpress
                // draws a tab header even for a single page.
                if (t.TabPages.Count < 2) continue;
                var strip = new FlowLayoutPanel { Location = t.Location, Size = new Size(Math.Max(100, t.Size.Width), 26), WrapContents = false };
                foreach (var page in t.TabPages)
                {
                    var p = page; var b = new RadioButton { Text = p.Text, Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Checked = p == t.SelectedTabPage };
                    b.CheckedChanged += (s, e) => { if (b.Checked) t.SelectedTabPage = p; };
                    strip.Controls.Add(b);
                }
                Controls.Add(strip); added.Add(strip);
            }
            ShowPages();
        }
        internal void ShowPages()
        {
            if (root == null) return;
            foreach (var t in root.All().OfType<TabbedControlGroup>())
                foreach (var page in t.TabPages)
                    foreach (var c in page.Controls()) c.Visible = page == t.SelectedTabPage;
        }
    }
}
