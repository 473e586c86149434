// Stand-in for DevExpress (written here from the ERP's calls; not the vendor's code): bar items and
// menus, the Fluent form and its title bar, the backstage view, the navigation bar, tab control,
// splash and wait forms. Clicking an item raises its ItemClick / LinkClicked with the item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public class BarItemImageOptions : ImageCollectionImageOptions { }

    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Name { get; set; }
        public virtual string Caption { get; set; } = "";
        public int Id { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public bool Enabled { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BorderStyles Border { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }
    public class BarButtonItem : BarItem { }
    public class BarStaticItem : BarItem { }
    public class BarSubItem : BarItem { }
    public class BarListItem : BarItem { }
    public class BarToolbarsListItem : BarItem { }
    public class BarDockingMenuItem : BarItem { }
    public class BarEditItem : BarItem { public RepositoryItem Edit { get; set; } }
    public class SkinBarSubItem : BarSubItem { public DefaultBoolean AllowSerializeChildren { get; set; } }
    public class SkinDropDownButtonItem : BarButtonItem { public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances(); }
    public class StateAppearances { public AppearanceObject Pressed { get; } = new AppearanceObject(); }
    public class SkinPaletteDropDownButtonItem : BarButtonItem { }

    public class BarItems : List<BarItem>
    {
        public void AddRange(BarItem[] items) => base.AddRange(items);
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }
    public class LinksInfo : List<LinkPersistInfo> { public void AddRange(LinkPersistInfo[] links) => base.AddRange(links); }

    public class BarDockControl : Control
    {
        public BarDockControl() { Height = 0; }
        public BarManager Manager { get; set; }
    }
    public class BarDockControls : List<BarDockControl> { }

    /// <summary>Holds the bar items of a form; it draws no bars here.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A context menu of bar items; choosing one raises its ItemClick.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public void ShowPopup(Point screenPoint) => Menu().Show(screenPoint);
        public void ShowPopup(Control control, Point location) => Menu().Show(control, location);
        /// <summary>
        /// A new menu is built on every ShowPopup. A BarSubItem shows as a plain item that raises
        /// ItemClick, whereas in DevExpress it opens a sub-menu of its own links.
        /// </summary>
        ContextMenuStrip Menu()
        {
            var m = new ContextMenuStrip();
            foreach (var l in LinksPersistInfo)
            {
                if (l.BeginGroup && m.Items.Count > 0) m.Items.Add(new ToolStripSeparator());
                var item = l.Item;
                m.Items.Add(new ToolStripMenuItem(item.Caption, item.ImageOptions.Image, (s, e) => item.PerformClick()) { Enabled = item.Enabled });
            }
            return m;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    /// <summary>A form whose title bar control shows its items.</summary>
    public class FluentDesignForm : XtraForm
    {
        FluentDesignFormControl control;
        public FluentDesignFormControl FluentDesignFormControl { get => control; set { control = value; if (value != null) value.Dock = DockStyle.Top; } }
        public FluentDesignFormContainer ControlContainer { get; set; }
    }

    public class FluentDesignFormContainer : XtraUserControl { }

    /// <summary>The title bar: its TitleItemLinks as buttons and labels.</summary>
    public class FluentDesignFormControl : ToolStrip, ISupportInitialize
    {
        public FluentDesignFormControl() { Dock = DockStyle.Top; GripStyle = ToolStripGripStyle.Hidden; TitleItemLinks = new TitleLinks(this); }
        public FluentDesignForm FluentDesignForm { get; set; }
        public new BarItems Items { get; } = new BarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TitleLinks TitleItemLinks { get; }
        public class TitleLinks : List<BarItem>
        {
            readonly FluentDesignFormControl owner;
            internal TitleLinks(FluentDesignFormControl owner) { this.owner = owner; }
            /// <summary>
            /// Only Add shows a title item at once; items added through other List methods appear
            /// only when the handle is next created, while DevExpress shows them as soon as they
            /// are added.
            /// </summary>
            public new void Add(BarItem item) { base.Add(item); if (owner.IsHandleCreated) owner.Show(item); }
        }
        void Show(BarItem item)
        {
            // Enabled is not applied to title items, so a disabled item still shows and clicks
            // here, unlike DevExpress, which greys it out.
            ToolStripItem t = item is BarStaticItem ? new ToolStripLabel(item.Caption) : (ToolStripItem)new ToolStripButton(item.Caption, item.ImageOptions.Image, (s, e) => item.PerformClick());
            if (item.Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
            ((ToolStrip)this).Items.Add(t);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ((ToolStrip)this).Items.Clear();
            foreach (var item in TitleItemLinks) Show(item);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme { Default, Yellow, Blue, Green, Orange, Purple, DarkBlue, Teal }
    public enum BackstageViewPaintStyle { Default, Flat, Skin }
    [Flags] public enum BackstageViewShowRibbonItems { None = 0, Title = 1, ApplicationButton = 2, FormButtons = 4, QuickAccessToolbar = 8, Default = 14, All = 15 }

    public class RibbonPage { public string Text { get; set; } public string Name { get; set; } }

    public class BackstageViewItemImageOptions : ImageCollectionImageOptions
    {
        public ImageCollectionImageOptions ItemNormal { get; } = new ImageCollectionImageOptions();
    }
    public class BackstageViewItemEventArgs : EventArgs { }
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemBase : Component
    {
        public string Name { get; set; }
        public virtual string Caption { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BackstageViewItemImageOptions ImageOptions { get; } = new BackstageViewItemImageOptions();
        public SuperToolTip SuperTip { get; set; }
        internal BackstageViewControl Owner;
    }
    public class BackstageViewItemSeparator : BackstageViewItemBase { }
    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event BackstageViewItemEventHandler ItemClick;
        internal void RaiseClick() => ItemClick?.Invoke(this, new BackstageViewItemEventArgs());
    }
    public class BackstageViewTabItem : BackstageViewItemBase
    {
        bool selected;
        public BackstageViewClientControl ContentControl { get; set; }
        public event BackstageViewItemEventHandler SelectedChanged;
        public bool Selected
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                if (value && Owner != null) foreach (var t in Owner.Items.OfType<BackstageViewTabItem>().Where(t => t != this)) t.Selected = false;
                Owner?.ShowContent();
                SelectedChanged?.Invoke(this, new BackstageViewItemEventArgs());
            }
        }
    }
    public class BackstageViewItemCollection : List<BackstageViewItemBase>
    {
        readonly BackstageViewControl owner;
        public BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        public new void Add(BackstageViewItemBase item) { item.Owner = owner; base.Add(item); owner.Build(); }
    }
    public class BackstageViewClientControl : XtraUserControl { }

    /// <summary>A menu of tab and button items on the left, the selected tab's content on the right.</summary>
    public class BackstageViewControl : Panel, ISupportInitialize
    {
        readonly FlowLayoutPanel menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 160, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = Color.FromArgb(240, 240, 240) };
        public BackstageViewControl() { Items = new BackstageViewItemCollection(this); Controls.Add(menu); }
        public BackstageViewItemCollection Items { get; }
        public BackstageViewShowRibbonItems BackstageViewShowRibbonItems { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public BackstageViewPaintStyle PaintStyle { get; set; }
        public BackstageViewTabItem SelectedTab
        {
            get => Items.OfType<BackstageViewTabItem>().FirstOrDefault(t => t.Selected);
            set { if (value != null) value.Selected = true; }
        }
        public int SelectedTabIndex
        {
            get => Items.IndexOf(SelectedTab);
            set { if (value >= 0 && value < Items.Count && Items[value] is BackstageViewTabItem t) t.Selected = true; }
        }
        internal void Build()
        {
            menu.Controls.Clear();
            foreach (var item in Items)
            {
                if (item is BackstageViewItemSeparator) { menu.Controls.Add(new Label { Height = 6, Width = 140 }); continue; }
                var b = new Button { Text = item.Caption, Width = 150, Height = 30, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Image = item.ImageOptions.ItemNormal.Image ?? item.ImageOptions.Image, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, Tag = item };
                b.Click += (s, e) => { if (item is BackstageViewTabItem t) t.Selected = true; else if (item is BackstageViewButtonItem bi) bi.RaiseClick(); };
                menu.Controls.Add(b);
            }
            menu.SendToBack();
            ShowContent();
        }
        internal void ShowContent()
        {
            var sel = SelectedTab;
            foreach (var t in Items.OfType<BackstageViewTabItem>())
                if (t.ContentControl != null) { t.ContentControl.Dock = DockStyle.Fill; t.ContentControl.Visible = t == sel; }
            foreach (Control c in menu.Controls) if (c.Tag is BackstageViewTabItem ti) c.BackColor = ti.Selected ? Color.LightSteelBlue : SystemColors.Control;
        }
        public void BeginInit() { }
        public void EndInit() { Build(); }
    }
}

namespace DevExpress.XtraNavBar
{
    [Flags] public enum NavBarDragDrop { None = 0, Default = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8 }
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public class NavBarImageOptions : ImageCollectionImageOptions { }

    public class NavBarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(object sender, NavBarLinkEventArgs e) => LinkClicked?.Invoke(sender, e);
    }
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
    }
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        readonly NavBarGroup group;
        public NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) l.Group = group; base.AddRange(links); group.Owner?.Build(); }
    }
    public class NavBarGroup : Component
    {
        bool expanded;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        internal NavBarControl Owner;
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public bool Expanded { get => expanded; set { expanded = value; Owner?.Build(); } }
        public bool Visible { get; set; } = true;
        public NavBarItemLinkCollection ItemLinks { get; }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        /// <summary>
        /// GroupStyle, like ActiveGroup, View and the image lists of the control, is only stored.
        /// Every expanded group lists its links, even where DevExpress's ControlContainer style
        /// would show the group's container control instead.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
    public class NavBarGroupCollection : List<NavBarGroup>
    {
        readonly NavBarControl owner;
        public NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) g.Owner = owner; base.AddRange(groups); owner.Build(); }
    }
    public class NavBarItemCollection : List<NavBarItem> { public void AddRange(NavBarItem[] items) => base.AddRange(items); }
    public class OptionsNavPane { public int ExpandedWidth { get; set; } }

    /// <summary>Groups with their links, one under the other; a click on a link raises LinkClicked with it.</summary>
    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        bool building, init;
        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true;
            Groups = new NavBarGroupCollection(this);
        }
        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public NavBarGroup ActiveGroup { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public Cursor HotTrackedGroupCursor { get; set; }
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public object View { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        public void BeginInit() { init = true; }
        public void EndInit() { init = false; Build(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            int width = Math.Max(120, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 8);
            foreach (Control c in Controls) c.Width = width;
        }
        internal void Build()
        {
            if (building || init) return;
            building = true;
            SuspendLayout();
            try
            {
                Controls.Clear();
                int width = Math.Max(120, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 8);
                foreach (var g in Groups.Where(g => g.Visible))
                {
                    var head = new Label { Text = (g.Expanded ? "▾ " : "▸ ") + g.Caption, Font = new Font(Font, FontStyle.Bold), AutoSize = false, Width = width, Height = 26, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Gainsboro, Cursor = Cursors.Hand, Image = g.ImageOptions.SmallImage, ImageAlign = ContentAlignment.MiddleRight };
                    var grp = g;
                    head.Click += (s, e) => { grp.Expanded = !grp.Expanded; };
                    Controls.Add(head);
                    if (!g.Expanded) continue;
                    foreach (var link in g.ItemLinks.Where(l => l.Item.Visible))
                    {
                        // Links show their captions only, with no item images, unlike DevExpress,
                        // which draws them beside the caption.
                        var ll = new LinkLabel { Text = "   " + link.Item.Caption, AutoSize = false, Width = width, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Enabled = link.Item.Enabled, LinkBehavior = LinkBehavior.HoverUnderline, Name = link.Item.Name };
                        var l = link;
                        ll.LinkClicked += (s, e) => OnLink(l);
                        Controls.Add(ll);
                    }
                }
            }
            finally { ResumeLayout(); building = false; }
        }
        /// <summary>What a click on a link does: the item's LinkClicked, then the control's.</summary>
        public void OnLink(NavBarItemLink link)
        {
            var e = new NavBarLinkEventArgs(link);
            link.Item.RaiseLinkClicked(this, e);
            LinkClicked?.Invoke(this, e);
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class StandardSkinNavigationPaneViewInfoRegistrator { public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { } }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader, InActiveTabPageAndTabControlHeader, InTabControlHeader, InAllTabPageHeadersAndTabControlHeader }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
    public class XtraTabPageImageOptions : ImageCollectionImageOptions { }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();
        public DefaultBoolean ShowCloseButton { get; set; }
    }

    /// <summary>
    /// Carries no Page or PrevPage, unlike DevExpress's TabPageChangedEventArgs, so handlers can
    /// only read the control's SelectedTabPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs { }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>The tab control's pages as XtraTabPages.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        TabControl.TabPageCollection Base => ((TabControl)owner).TabPages;
        public int Count => Base.Count;
        public XtraTabPage this[int index] => (XtraTabPage)Base[index];
        public XtraTabPage Add() { var p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void Add(XtraTabPage page) { Base.Add(page); owner.PageAdded(); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void RemoveAt(int index) { Base.RemoveAt(index); owner.PageRemoved(); }
        public int IndexOf(XtraTabPage page) => Base.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => Base.Cast<XtraTabPage>().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A TabControl with XtraTabPages, SelectedPageChanged and a close button (×) drawn on the page headers.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage prev; ClosePageButtonShowMode closeMode;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        /// <summary>
        /// HeaderAutoFill, BorderStyle and the appearances are only stored, and headers keep
        /// WinForms sizing; in DevExpress, HeaderAutoFill True stretches the headers to fill the
        /// row.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get => closeMode;
            set { closeMode = value; bool on = value != ClosePageButtonShowMode.Default; DrawMode = on ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal; if (on) Padding = new Point(18, 4); }
        }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; } }
        public int SelectedTabPageIndex { get => SelectedIndex; set { if (value >= 0 && value < base.TabPages.Count) SelectedIndex = value; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;
        internal void PageAdded() { if (prev == null && SelectedTabPage != null) { prev = SelectedTabPage; } }
        /// <summary>Mono keeps the selected index when the selected page is removed: the page now at that index
        /// is shown, and SelectedPageChanged raised, as for any other change of the selected page.</summary>
        internal void PageRemoved()
        {
            if (SelectedTabPage != null) ((Control)SelectedTabPage).Visible = true;
            RaiseIfPageChanged();
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaiseIfPageChanged();
        }
        void RaiseIfPageChanged()
        {
            var now = SelectedTabPage;
            if (now == prev) return;
            prev = now;
            if (now != null) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }
        /// <summary>
        /// Every mode but Default puts the × on every page header (unless the page sets
        /// ShowCloseButton to False). In DevExpress, InActiveTabPageHeader shows it on the active
        /// page only, and InTabControlHeader shows one button in the control's header.
        /// </summary>
        bool HasClose(int i) => closeMode != ClosePageButtonShowMode.Default && i >= 0 && i < base.TabPages.Count && !(base.TabPages[i] is XtraTabPage p && p.ShowCloseButton == DefaultBoolean.False);
        Rectangle CloseBox(int i) { var r = GetTabRect(i); return new Rectangle(r.Right - 16, r.Top + (r.Height - 12) / 2, 12, 12); }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            var page = base.TabPages[e.Index];
            var r = GetTabRect(e.Index);
            TextRenderer.DrawText(e.Graphics, page.Text, Font, new Rectangle(r.X + 4, r.Y, r.Width - (HasClose(e.Index) ? 20 : 8), r.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            if (HasClose(e.Index)) TextRenderer.DrawText(e.Graphics, "×", Font, CloseBox(e.Index), Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            for (int i = 0; i < base.TabPages.Count; i++)
                if (HasClose(i) && CloseBox(i).Contains(e.Location)) { CloseButtonClick?.Invoke(this, new ViewInfo.ClosePageButtonEventArgs(base.TabPages[i])); return; }
        }
        public void BeginInit() { }
        public void EndInit() { prev = SelectedTabPage; }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(object page) { Page = page; }
        public object Page { get; }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A form shown while work runs; the stand-in shows a ProgressPanel's texts.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; TopMost = true; }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class ProgressPanel : Label
    {
        string caption = "Please Wait", description = "Loading ...";
        /// <summary>
        /// Shows both texts as a plain centred label with no animated indicator, unlike
        /// DevExpress's ProgressPanel.
        /// </summary>
        public ProgressPanel() { TextAlign = ContentAlignment.MiddleCenter; ShowTexts(); }
        void ShowTexts() { Text = caption + Environment.NewLine + description; }
        public string Caption { get => caption; set { caption = value; ShowTexts(); } }
        public string Description { get => description; set { description = value; ShowTexts(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public int ImageHorzOffset { get; set; }
        public bool AutoHeight { get; set; }
        public Image AnimationElementImage { get; set; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one splash or wait form (created from its type) until CloseForm.</summary>
    public static class SplashScreenManager
    {
        static Form current;
        public static void ShowForm(Type type) => ShowForm(null, type, true, true);
        public static void ShowForm(Form parentForm, Type type) => ShowForm(parentForm, type, true, true);
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) => ShowForm(parentForm, type, useFadeIn, useFadeOut, false);
        /// <summary>
        /// parentForm, the fade flags and throwExceptionIfAlreadyOpened are ignored. An open form
        /// is closed and replaced, and the new one runs on the calling thread, whereas DevExpress
        /// shows splash forms on a separate thread and throws when asked while one is already open.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            CloseForm(false);
            current = (Form)Activator.CreateInstance(type);
            current.StartPosition = FormStartPosition.CenterScreen;
            current.Show();
            current.Refresh();
        }
        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (current == null) { if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is not displayed"); return; }
            var f = current; current = null;
            if (!f.IsDisposed) { f.Close(); f.Dispose(); }
        }
    }
}
