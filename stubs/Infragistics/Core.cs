// Stand-in for Infragistics.Win (Appearance and shared enumerations), written for NESSviewer:
// Infragistics can't be had here, so this library replaces the parts that NESSviewer calls on plain WinForms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Raised, Inset }
    public enum UIElementButtonStyle { Default, Flat, FlatBorderless, Button3D }
    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element, Client, Form }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum ImageBackgroundOrigin { Default, Client, Container, Form }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000 }
    public enum ToolTipDisplayStyle { Default, Standard, Office2007 }
    public enum ToolTipImage { Default, None, Info, Warning, Error }
    public enum ToolTipTextStyle { Default, Raw, Formatted }

    /// <summary>Font settings of an Appearance; empty values leave the control's own font.</summary>
    public class FontData
    {
        internal event EventHandler Changed;
        private string name;
        private float sizeInPoints;
        private DefaultableBoolean bold;
        public string Name { get => name; set { name = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public float SizeInPoints { get => sizeInPoints; set { sizeInPoints = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DefaultableBoolean Bold { get => bold; set { bold = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string BoldAsString
        {
            get => bold.ToString();
            set => Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true);
        }

        /// <summary>The font these settings make from the given one.</summary>
        public Font Apply(Font font)
        {
            if (string.IsNullOrEmpty(name) && sizeInPoints <= 0 && bold == DefaultableBoolean.Default)
                return font;
            var style = bold == DefaultableBoolean.Default ? font.Style
                : bold == DefaultableBoolean.True ? font.Style | FontStyle.Bold : font.Style & ~FontStyle.Bold;
            return new Font(string.IsNullOrEmpty(name) ? font.FontFamily.Name : name,
                sizeInPoints > 0 ? sizeInPoints : font.SizeInPoints, style);
        }
    }

    /// <summary>
    /// Colours, font, image and alignment of an element. Every change raises Changed, so that the
    /// control that shows it can apply it again.
    /// </summary>
    public class Appearance
    {
        public event EventHandler Changed;
        private Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        private object image;
        private Image imageBackground;

        public Appearance() { FontData.Changed += (s, e) => OnChanged(); }
        public Appearance(string key) : this() { Key = key; }

        public string Key { get; set; }
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; OnChanged(); } }
        public object Image { get => image; set { image = value; OnChanged(); } }
        public Image ImageBackground { get => imageBackground; set { imageBackground = value; OnChanged(); } }
        public FontData FontData { get; } = new FontData();
        /// <summary>
        /// In this stub, these alignment, gradient, alpha and image-placement settings are plain
        /// properties that never raise Changed, so setting them does not notify any control that
        /// shows this Appearance; in Infragistics, changing any appearance property notifies the
        /// controls that use it.
        /// </summary>
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public int AlphaLevel { get; set; }
        public ImageBackgroundOrigin ImageBackgroundOrigin { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public string TextHAlignAsString
        {
            get => TextHAlign.ToString();
            set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true);
        }
        public string TextVAlignAsString
        {
            get => TextVAlign.ToString();
            set => TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true);
        }

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Applies the set colours and font to a WinForms control.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (!backColor.IsEmpty && backColor != Color.Transparent) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            var font = FontData.Apply(control.Font);
            if (!ReferenceEquals(font, control.Font)) control.Font = font;
        }
    }

    /// <summary>Maps Appearance alignments onto WinForms ones.</summary>
    internal static class AlignHelper
    {
        internal static ContentAlignment ToContent(HAlign h, VAlign v, ContentAlignment fallback)
        {
            if (h == HAlign.Default && v == VAlign.Default) return fallback;
            int col = h == HAlign.Default ? Column(fallback) : h == HAlign.Left ? 0 : h == HAlign.Center ? 1 : 2;
            int row = v == VAlign.Default ? Row(fallback) : v == VAlign.Top ? 0 : v == VAlign.Middle ? 1 : 2;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        internal static TextFormatFlags ToFlags(ContentAlignment a) =>
            new[] { TextFormatFlags.Left, TextFormatFlags.HorizontalCenter, TextFormatFlags.Right }[Column(a)]
            | new[] { TextFormatFlags.Top, TextFormatFlags.VerticalCenter, TextFormatFlags.Bottom }[Row(a)];

        private static int Column(ContentAlignment a)
        {
            int bit = 0; for (int n = (int)a; n > 1; n >>= 1) bit++;
            return bit % 4;
        }

        private static int Row(ContentAlignment a)
        {
            int bit = 0; for (int n = (int)a; n > 1; n >>= 1) bit++;
            return bit / 4;
        }
    }
}
