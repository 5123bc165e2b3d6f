// Stand-in for Infragistics.Win.Misc (UltraButton, UltraLabel, UltraPanel, UltraExpandableGroupBox,
// UltraSplitter, UltraPeekPopup) and Infragistics.Win.Peek, written for NESSviewer: Infragistics
// can't be had here, so this library replaces the parts that NESSviewer calls on plain WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Peek;

namespace Infragistics.Win.Misc
{
    /// <summary>A WinForms button that shows its Appearance, HotTrackAppearance and ButtonStyle.</summary>
    public class UltraButton : Button
    {
        private Appearance appearance, hotTrackAppearance;
        private UIElementButtonStyle buttonStyle;
        private DefaultableBoolean useFlatMode;
        private Size imageSize;
        private Color restoreFore = Color.Empty;

        public UltraButton()
        {
            Appearance = new Appearance();
            HotTrackAppearance = new Appearance();
        }

        public Appearance Appearance
        {
            get => appearance;
            set { Swap(ref appearance, value); ApplyAppearance(); }
        }

        public Appearance HotTrackAppearance
        {
            get => hotTrackAppearance;
            set { Swap(ref hotTrackAppearance, value); ApplyAppearance(); }
        }

        public UIElementButtonStyle ButtonStyle
        {
            get => buttonStyle;
            set { buttonStyle = value; ApplyAppearance(); }
        }

        public DefaultableBoolean UseFlatMode
        {
            get => useFlatMode;
            set { useFlatMode = value; ApplyAppearance(); }
        }

        public Size ImageSize
        {
            get => imageSize;
            set { imageSize = value; ApplyAppearance(); }
        }

        /// <summary>
        /// UseOsThemes and UseAppStyling are stored only and change nothing in this stub, unlike
        /// Infragistics, where they switch OS theming and application styling.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseHotTracking { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public IUIElementDrawFilter DrawFilter { get; set; }

        /// <summary>
        /// The draw filter is consulted only for the focus phase of the button itself, not for the
        /// other phases and elements that Infragistics passes to a draw filter.
        /// </summary>
        protected override bool ShowFocusCues =>
            ShowFocusRect && base.ShowFocusCues &&
            !DrawFilterHelper.Skips(DrawFilter, DrawPhase.BeforeDrawFocus, new UIElement(null, this, ClientRectangle, this), null);

        private void Swap(ref Appearance field, Appearance value)
        {
            if (field != null) field.Changed -= AppearanceChanged;
            field = value ?? new Appearance();
            field.Changed += AppearanceChanged;
        }

        private void AppearanceChanged(object sender, EventArgs e) => ApplyAppearance();

        private void ApplyAppearance()
        {
            if (appearance == null || hotTrackAppearance == null) return;
            appearance.ApplyTo(this);
            var flat = buttonStyle == UIElementButtonStyle.Flat || buttonStyle == UIElementButtonStyle.FlatBorderless
                       || useFlatMode == DefaultableBoolean.True;
            FlatStyle = flat ? FlatStyle.Flat : FlatStyle.Standard;
            if (flat)
            {
                FlatAppearance.BorderSize = buttonStyle == UIElementButtonStyle.FlatBorderless ? 0 : 1;
                if (!appearance.BorderColor.IsEmpty) FlatAppearance.BorderColor = appearance.BorderColor;
                var hot = hotTrackAppearance.BackColor;
                if (hot.IsEmpty && hotTrackAppearance.BackColorAlpha == Alpha.UseAlphaLevel && hotTrackAppearance.AlphaLevel > 0)
                    hot = Color.FromArgb(hotTrackAppearance.AlphaLevel, BackColor);
                FlatAppearance.MouseOverBackColor = hot;
            }
            if (appearance.Image is Image image)
                Image = imageSize.IsEmpty || image.Size == imageSize ? image : new Bitmap(image, imageSize);
            TextAlign = AlignHelper.ToContent(appearance.TextHAlign, appearance.TextVAlign, ContentAlignment.MiddleCenter);
            ImageAlign = AlignHelper.ToContent(appearance.ImageHAlign, appearance.ImageVAlign, ContentAlignment.MiddleCenter);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (UseHotTracking != DefaultableBoolean.False && !hotTrackAppearance.ForeColor.IsEmpty)
            {
                restoreFore = ForeColor;
                ForeColor = hotTrackAppearance.ForeColor;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (!restoreFore.IsEmpty) { ForeColor = restoreFore; restoreFore = Color.Empty; }
            base.OnMouseLeave(e);
        }
    }

    /// <summary>A WinForms label that shows its Appearance and outer border.</summary>
    public class UltraLabel : Label
    {
        private Appearance appearance;
        private UIElementBorderStyle borderStyleOuter;

        public UltraLabel() { Appearance = new Appearance(); }

        public Appearance Appearance
        {
            get => appearance;
            set
            {
                if (appearance != null) appearance.Changed -= AppearanceChanged;
                appearance = value ?? new Appearance();
                appearance.Changed += AppearanceChanged;
                ApplyAppearance();
            }
        }

        public UIElementBorderStyle BorderStyleOuter
        {
            get => borderStyleOuter;
            set
            {
                borderStyleOuter = value;
                // Dotted and Dashed come out as a solid single line, since a WinForms Label has no
                // such borders, unlike Infragistics, which draws them dotted or dashed.
                BorderStyle = value == UIElementBorderStyle.Solid || value == UIElementBorderStyle.Dotted || value == UIElementBorderStyle.Dashed
                    ? BorderStyle.FixedSingle
                    : value == UIElementBorderStyle.Inset || value == UIElementBorderStyle.Raised ? BorderStyle.Fixed3D : BorderStyle.None;
            }
        }

        /// <summary>
        /// Stored only: no application style is ever applied here, unlike Infragistics, where this
        /// switches application styling.
        /// </summary>
        public bool UseAppStyling { get; set; } = true;

        /// <summary>The space around the text: Width at the left and right, Height at the top and bottom.</summary>
        public new Size Padding
        {
            get => new Size(base.Padding.Left, base.Padding.Top);
            set => base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height);
        }

        private void AppearanceChanged(object sender, EventArgs e) => ApplyAppearance();

        /// <summary>Mono's Label draws no line that is taller than the label: such a line is drawn clipped.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null || Font.Height <= ClientSize.Height) { base.OnPaint(e); return; }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                AlignHelper.ToFlags(TextAlign) | (UseMnemonic ? TextFormatFlags.Default : TextFormatFlags.NoPrefix));
        }

        private void ApplyAppearance()
        {
            appearance.ApplyTo(this);
            if (appearance.Image is Image image) Image = image;
            TextAlign = AlignHelper.ToContent(appearance.TextHAlign, appearance.TextVAlign, ContentAlignment.TopLeft);
            ImageAlign = AlignHelper.ToContent(appearance.ImageHAlign, appearance.ImageVAlign, ContentAlignment.MiddleCenter);
            AutoEllipsis = appearance.TextTrimming != TextTrimming.Default && appearance.TextTrimming != TextTrimming.None;
        }
    }

    /// <summary>
    /// A panel whose children live in ClientArea, which covers the panel's display rectangle (inside
    /// its padding) from the start, so children anchored while the designer fills it keep their place;
    /// AutoScroll scrolls the client area. With AutoSize the panel takes the size of the client
    /// area's children plus its padding.
    /// </summary>
    public class UltraPanel : Panel
    {
        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill, Name = "ClientArea" };
            Controls.Add(ClientArea);
            // A child that moves or grows in the client area resizes an AutoSize panel.
            ClientArea.Layout += (s, e) => { if (AutoSize) Parent?.PerformLayout(this, "Bounds"); };
        }

        public Panel ClientArea { get; }

        public override Size GetPreferredSize(Size proposedSize) =>
            ClientArea.GetPreferredSize(Size.Empty) + Padding.Size + (Size - ClientSize);

        protected override void OnSizeChanged(EventArgs e)
        {
            FitClientArea();
            base.OnSizeChanged(e);
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            FitClientArea();
            base.OnPaddingChanged(e);
        }

        private void FitClientArea() =>
            ClientArea.Bounds = new Rectangle(Padding.Left, Padding.Top,
                Math.Max(0, ClientSize.Width - Padding.Horizontal), Math.Max(0, ClientSize.Height - Padding.Vertical));

        public override bool AutoScroll
        {
            get => ClientArea.AutoScroll;
            set => ClientArea.AutoScroll = value;
        }

        public new Size AutoScrollMinSize
        {
            get => ClientArea.AutoScrollMinSize;
            set => ClientArea.AutoScrollMinSize = value;
        }
    }

    /// <summary>
    /// A box with a header that expands and collapses its UltraExpandableGroupBoxPanel; collapsed,
    /// only the header shows, expanded the box takes ExpandedSize.
    /// </summary>
    public class UltraExpandableGroupBox : Control, ISupportInitialize
    {
        private bool expanded = true, resizing;
        private Size expandedSize;

        public UltraExpandableGroupBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                     | ControlStyles.SupportsTransparentBackColor, true);
            expandedSize = Size;
            // Only the back colour, fore colour and font of HeaderAppearance are drawn, and
            // ContentAreaAppearance gives the panel just its back colour, unlike Infragistics,
            // which applies each whole appearance.
            HeaderAppearance.Changed += (s, e) => Invalidate();
            ContentAreaAppearance.Changed += (s, e) => ApplyContentArea();
        }

        protected override Size DefaultSize => new Size(200, 185);

        public UltraExpandableGroupBoxPanel Panel { get; private set; }

        /// <summary>
        /// Only decides whether a line is drawn under the header: every style other than None draws
        /// the same plain line, unlike Infragistics, which draws each border style as named.
        /// </summary>
        public UIElementBorderStyle HeaderBorderStyle { get; set; }

        /// <summary>Colours and font of the header.</summary>
        public Appearance HeaderAppearance { get; } = new Appearance();

        /// <summary>Colours of the content area (the panel).</summary>
        public Appearance ContentAreaAppearance { get; } = new Appearance();

        public Size ExpandedSize
        {
            get => expandedSize;
            set { expandedSize = value; if (expanded) SetSize(value); }
        }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (Panel != null) Panel.Visible = value;
                SetSize(value ? expandedSize : new Size(Width, HeaderHeight + 2));
                Invalidate();
            }
        }

        private int HeaderHeight => Font.Height + 6;

        private void ApplyContentArea()
        {
            if (Panel != null && !ContentAreaAppearance.BackColor.IsEmpty) Panel.BackColor = ContentAreaAppearance.BackColor;
            Invalidate();
        }

        private void SetSize(Size size)
        {
            resizing = true;
            try { Size = size; }
            finally { resizing = false; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (expanded && !resizing) expandedSize = Size;
            base.OnSizeChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Panel?.SetBounds(3, HeaderHeight, Math.Max(0, Width - 6), Math.Max(0, Height - HeaderHeight - 3));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (e.Control is UltraExpandableGroupBoxPanel panel)
            {
                Panel = panel;
                panel.Dock = DockStyle.None;
                panel.Visible = expanded;
                ApplyContentArea();
            }
            base.OnControlAdded(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Y < HeaderHeight) Expanded = !Expanded;
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            int h = HeaderHeight;
            if (!HeaderAppearance.BackColor.IsEmpty)
                using (var b = new SolidBrush(HeaderAppearance.BackColor)) g.FillRectangle(b, 0, 0, Width, h);
            var glyph = new Rectangle(4, (h - 11) / 2, 11, 11);
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                g.DrawRectangle(pen, glyph);
                g.DrawLine(pen, glyph.Left + 2, glyph.Top + 5, glyph.Right - 2, glyph.Top + 5);
                if (!expanded) g.DrawLine(pen, glyph.Left + 5, glyph.Top + 2, glyph.Left + 5, glyph.Bottom - 2);
                if (HeaderBorderStyle != UIElementBorderStyle.None)
                    g.DrawLine(pen, 0, h - 1, Width - 1, h - 1);
                if (expanded) g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            TextRenderer.DrawText(g, Text, HeaderAppearance.FontData.Apply(Font), new Rectangle(glyph.Right + 4, 0, Width - glyph.Right - 6, h),
                HeaderAppearance.ForeColor.IsEmpty ? ForeColor : HeaderAppearance.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            base.OnPaint(e);
        }

        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The content panel of an UltraExpandableGroupBox.</summary>
    public class UltraExpandableGroupBoxPanel : Panel
    {
    }

    /// <summary>A WinForms splitter; RestoreExtent is kept for the designer.</summary>
    public class UltraSplitter : Splitter
    {
        /// <summary>
        /// Stored only: this splitter has no collapse button and never returns to this extent,
        /// unlike the Infragistics UltraSplitter, which collapses and restores to RestoreExtent.
        /// </summary>
        public int RestoreExtent { get; set; }
    }

    /// <summary>
    /// A pop-up with a caption over a content control, shown beside a control and closed when it
    /// loses focus.
    /// </summary>
    public class UltraPeekPopup : Component, ISupportInitialize
    {
        public UltraPeekPopup() { }
        public UltraPeekPopup(IContainer container) : this() { container?.Add(this); }

        public string Caption { get; set; }
        public Appearance CaptionAppearance { get; } = new Appearance();
        public Appearance Appearance { get; } = new Appearance();
        public Control Content { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;

        public void Show(Control owner, PeekLocation location)
        {
            var back = !Appearance.BackColor.IsEmpty ? Appearance.BackColor : !BackColor.IsEmpty ? BackColor : SystemColors.Info;
            var fore = !Appearance.ForeColor.IsEmpty ? Appearance.ForeColor : !ForeColor.IsEmpty ? ForeColor : SystemColors.InfoText;
            var border = Appearance.BorderColor.IsEmpty ? fore : Appearance.BorderColor;
            var font = owner?.Font ?? Control.DefaultFont;

            var panel = new Panel { BackColor = back, ForeColor = fore, Font = font, Padding = new Padding(8) };
            panel.Paint += (s, e) =>
            {
                using (var pen = new Pen(border)) e.Graphics.DrawRectangle(pen, 0, 0, panel.Width - 1, panel.Height - 1);
            };
            Label caption = null;
            if (Content != null)
            {
                Content.Dock = DockStyle.Top;
                panel.Controls.Add(Content);
            }
            if (!string.IsNullOrEmpty(Caption))
            {
                caption = new Label { Text = Caption, UseMnemonic = false, AutoSize = true, Dock = DockStyle.Top, ForeColor = fore, Padding = new Padding(0, 0, 0, 6) };
                caption.Font = CaptionAppearance.FontData.Apply(font);
                if (!CaptionAppearance.ForeColor.IsEmpty) caption.ForeColor = CaptionAppearance.ForeColor;
                panel.Controls.Add(caption);
            }
            // Sizes are measured once the controls sit in the panel, with the fonts they show.
            var width = 0;
            var height = panel.Padding.Vertical;
            if (Content != null)
            {
                // An AutoSize content wraps at its maximum width (none when 0) and keeps the size it
                // takes there: Mono's AutoSize would cut a wrapped label back to one line.
                var size = Content.AutoSize ? Content.GetPreferredSize(new Size(Content.MaximumSize.Width, 0)) : Content.Size;
                Content.AutoSize = false;
                Content.Size = size;
                width = size.Width;
                height += size.Height;
            }
            if (caption != null)
            {
                var size = caption.GetPreferredSize(Size.Empty);
                width = Math.Max(width, size.Width);
                height += size.Height;
            }
            var clientSize = new Size(width + panel.Padding.Horizontal, height);
            panel.Dock = DockStyle.Fill;

            var popup = new Form
            {
                FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                ClientSize = clientSize, BackColor = back, Font = font
            };
            popup.Controls.Add(panel);
            Point at;
            switch (location)
            {
                case PeekLocation.AboveItem: at = new Point(0, -clientSize.Height); break;
                case PeekLocation.LeftOfItem: at = new Point(-clientSize.Width, 0); break;
                case PeekLocation.RightOfItem: at = new Point(owner?.Width ?? 0, 0); break;
                default: at = new Point(0, owner?.Height ?? 0); break;
            }
            popup.Location = owner == null ? Cursor.Position : owner.PointToScreen(at);
            // The pop-up closes when it loses focus, as a peek does when the user clicks elsewhere.
            popup.Deactivate += (s, e) => popup.Close();
            popup.FormClosed += (s, e) => popup.Dispose();
            popup.Show(owner?.FindForm());
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.Peek
{
    /// <summary>Where an UltraPeekPopup opens relative to the control it is shown for.</summary>
    public enum PeekLocation { AboveItem, BelowItem, LeftOfItem, RightOfItem }
}
