// Stand-in for Infragistics.Win.UltraWinForm (UltraFormManager, UltraFormDockArea), written for
// NESSviewer: Infragistics can't be had here, so this library replaces the parts that NESSviewer
// calls on plain WinForms. The window keeps its own title bar; the dock areas paint the caption
// area's colour, background image and caption text along the form's edges.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinForm
{
    public enum DockedPosition { Left, Right, Top, Bottom }

    /// <summary>The appearance of a caption button and of the button under the mouse.</summary>
    public class CaptionButtonAppearances
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
    }

    public class CaptionButtonsAppearances
    {
        public CaptionButtonAppearances CloseButtonAppearances { get; } = new CaptionButtonAppearances();
        public CaptionButtonAppearances DefaultButtonAppearances { get; } = new CaptionButtonAppearances();
    }

    /// <summary>The caption text and caption-area appearance the dock areas paint.</summary>
    public class FormStyleSettings
    {
        private Appearance captionAreaAppearance;
        private string caption;
        internal event EventHandler Changed;

        public FormStyleSettings() { CaptionAreaAppearance = new Appearance(); }

        public string Caption
        {
            get => caption;
            set { caption = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Appearance CaptionAreaAppearance
        {
            get => captionAreaAppearance;
            set
            {
                if (captionAreaAppearance != null) captionAreaAppearance.Changed -= OnChanged;
                captionAreaAppearance = value ?? new Appearance();
                captionAreaAppearance.Changed += OnChanged;
                OnChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The dock areas never paint caption buttons, so these appearances change nothing on
        /// screen in this stub; Infragistics draws the close and other caption buttons with them.
        /// </summary>
        public CaptionButtonsAppearances DefaultCaptionButtonsAppearances { get; } = new CaptionButtonsAppearances();

        private void OnChanged(object sender, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Holds the form's caption settings for its dock areas.</summary>
    public class UltraFormManager : Component, ISupportInitialize
    {
        private readonly List<UltraFormDockArea> areas = new List<UltraFormDockArea>();

        public UltraFormManager()
        {
            FormStyleSettings.Changed += (s, e) => { foreach (var area in areas) area.Invalidate(); };
        }

        public UltraFormManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>
        /// Setting it only stores the form here, read only for the caption text fallback, unlike
        /// Infragistics, where the manager takes over drawing the frame of the form it is given.
        /// </summary>
        public Form Form { get; set; }
        public FormStyleSettings FormStyleSettings { get; } = new FormStyleSettings();

        internal void Register(UltraFormDockArea area) { if (!areas.Contains(area)) areas.Add(area); }
        internal void Unregister(UltraFormDockArea area) => areas.Remove(area);

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>One edge of the form's frame; the top one carries the caption.</summary>
    public class UltraFormDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraFormManager formManager;

        public UltraFormDockArea()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Dock = DockStyle.Left;
        }

        public DockedPosition DockedPosition
        {
            get => dockedPosition;
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Left;
            }
        }

        public UltraFormManager FormManager
        {
            get => formManager;
            set
            {
                formManager?.Unregister(this);
                formManager = value;
                formManager?.Register(this);
                Invalidate();
            }
        }

        /// <summary>
        /// Stored but read nowhere in this stub; in Infragistics it sets the size of the dock
        /// area's resize border.
        /// </summary>
        public int InitialResizeAreaExtent { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            var settings = formManager?.FormStyleSettings;
            var look = settings?.CaptionAreaAppearance;
            var back = look == null || look.BackColor.IsEmpty ? BackColor : look.BackColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (dockedPosition == DockedPosition.Top && look != null)
            {
                // The background image is centred on the whole form's width, as on the caption.
                if (look.ImageBackground != null)
                {
                    var img = look.ImageBackground;
                    int h = Math.Min(img.Height, Height);
                    int w = img.Height > 0 ? img.Width * h / img.Height : 0;
                    e.Graphics.DrawImage(img, new Rectangle((Width - w) / 2, (Height - h) / 2, w, h));
                }
                var caption = settings.Caption ?? formManager.Form?.Text;
                if (!string.IsNullOrEmpty(caption))
                {
                    var font = look.FontData.Apply(Font);
                    var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
                                (look.TextHAlign == HAlign.Right ? TextFormatFlags.Right
                                    : look.TextHAlign == HAlign.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
                    var rect = ClientRectangle;
                    rect.Inflate(-8, 0);
                    TextRenderer.DrawText(e.Graphics, caption, font, rect, look.ForeColor.IsEmpty ? ForeColor : look.ForeColor, flags);
                }
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) formManager?.Unregister(this);
            base.Dispose(disposing);
        }
    }
}
