// Stand-in for DevExpress (written here from the ERP's calls; not the vendor's code): common helpers,
// appearance and look-and-feel values (stored only), fonts, margins, enums.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, Cursor, Object }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    /// <summary>Which appearance values are in force (stored only).</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
        public bool HighPriority { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of a visual element; controls that own one apply its values when they change.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor, borderColor, backColor2; Font font; FontStyle fontStyleDelta;
        public event EventHandler Changed;
        void Set() { Changed?.Invoke(this, EventArgs.Empty); }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; Set(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; Set(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; Set(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Set(); } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; Set(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; Set(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>Font to draw with: the set font, or the given one with FontStyleDelta added.</summary>
        public Font GetFont(Font baseFont)
        {
            if (font != null) return font;
            if (fontStyleDelta != FontStyle.Regular && baseFont != null) return new Font(baseFont, baseFont.Style | fontStyleDelta);
            return baseFont;
        }
        /// <summary>Applies the set values to a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            var f = GetFont(null); if (f != null) c.Font = f;
        }
        internal void Bind(Control c) { Changed += (s, e) => ApplyTo(c); }
    }
    public class AppearanceObjectEx : AppearanceObject { }
    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>How a value is turned into text: FormatType + FormatString ("n0", "{0:#,#}", "dd/MM/yyyy").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        /// <summary>
        /// FormatType is stored but never consulted, so FormatString applies even with
        /// FormatType.None. In DevExpress the format string takes effect only when FormatType is
        /// not None.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return Format(FormatString, value);
        }
        public static string Format(string format, object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value);
            try
            {
                if (format.Contains("{")) return string.Format(format, value);
                if (value is IFormattable f) return f.ToString(format, null);
            }
            catch (FormatException) { }
            return Convert.ToString(value);
        }
    }

    public struct KeyShortcut
    {
        /// <summary>
        /// The key is discarded, and a KeyShortcut holds nothing. In DevExpress the shortcut keeps
        /// its Key.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class BaseToolTipItem
    {
        public int LeftIndent { get; set; }
        public string Text { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class ToolTipItemImageOptions { public Image Image { get; set; } }
    public class ToolTipItem : BaseToolTipItem { public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions(); }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    public class ToolTipItemCollection : List<BaseToolTipItem> { }
    /// <summary>A tool tip made of items; its text is the items' texts, one a line.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public override string ToString() => string.Join(Environment.NewLine, Items.FindAll(i => !string.IsNullOrEmpty(i.Text)).ConvertAll(i => i.Text));
    }

    public class ImageCollectionImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    /// <summary>Saves and restores window layouts in the vendor's suite; here it only keeps its settings.</summary>
    public class WorkspaceManager : Component
    {
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { container?.Add(this); }
        public object TargetControl { get; set; }
        public object TransitionType { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG picture: not drawn.</summary>
    [Serializable]
    public class SvgImage { }
}

namespace DevExpress.Utils.Animation
{
    public class PushTransition { }
}

namespace DevExpress.Utils.Controls
{
    public class SnapOptions { }
}

namespace DevExpress.Utils.BehaviorSource
{
    public class SnapWindowBehaviorSourceForForm { }
}

namespace DevExpress.Utils.Behaviors
{
    public class Behavior { }
    /// <summary>Attaches behaviours to controls; they are kept, not acted on.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        readonly Dictionary<object, Behavior[]> behaviors = new Dictionary<object, Behavior[]>();
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void SetBehaviors(object target, Behavior[] items) { behaviors[target] = items; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Behaviors.Common
{
    public class SnapWindowBehavior : Behavior
    {
        public static Behavior Create(Type source, object options) => new SnapWindowBehavior();
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
}

namespace DevExpress.Drawing
{
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }
    public enum DXGraphicsUnit { World, Display, Pixel, Point, Inch, Document, Millimeter }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { }
    }

    /// <summary>A report font; System.Drawing fonts convert to it.</summary>
    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        /// <summary>
        /// Every argument is ignored, so a DXFont keeps no name, size or style. The DevExpress
        /// DXFont exposes these as properties.
        /// </summary>
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit = DXGraphicsUnit.Point, params DXFontAdditionalProperty[] properties)
        { }
        public static implicit operator DXFont(Font f) => f == null ? null : new DXFont(f.Name, f.SizeInPoints, (DXFontStyle)(int)f.Style);
    }

    public class DXMargins
    {
        public DXMargins() : this(100, 100, 100, 100) { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static implicit operator DXMargins(System.Drawing.Printing.Margins m) => m == null ? null : new DXMargins(m.Left, m.Right, m.Top, m.Bottom);
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, A4 = 9, A5 = 11 }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Skin and style settings: kept, not drawn.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "DevExpress Style";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}
