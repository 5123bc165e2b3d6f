// Stand-in for Infragistics.Win.UltraWinEditors (UltraTextEditor, UltraCheckEditor, editor buttons),
// written for NESSviewer: Infragistics can't be had here, so this library replaces the parts that
// NESSviewer calls on plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A button at the left or right of an editor; a click raises the editor's EditorButtonClick.</summary>
    public abstract class EditorButtonBase : KeyedSubObjectBase
    {
        private Appearance appearance;

        protected EditorButtonBase() { Appearance = new Appearance(); }

        internal event EventHandler Changed;

        public int Width { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }

        public Appearance Appearance
        {
            get => appearance;
            set
            {
                if (appearance != null) appearance.Changed -= OnChanged;
                appearance = value ?? new Appearance();
                appearance.Changed += OnChanged;
                OnChanged(this, EventArgs.Empty);
            }
        }

        internal abstract string Caption { get; }

        private void OnChanged(object sender, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }

        public string Text { get; set; }

        internal override string Caption => Text ?? "";
    }

    /// <summary>A button showing a drop-down arrow.</summary>
    public class DropDownEditorButton : EditorButtonBase
    {
        public DropDownEditorButton() { }
        public DropDownEditorButton(string key) { Key = key; }

        /// <summary>
        /// Only the arrow is drawn; a click raises EditorButtonClick like any other button and
        /// opens no drop-down, unlike Infragistics, whose drop-down button shows a drop-down
        /// control.
        /// </summary>
        internal override string Caption => "\u25BC";
    }

    /// <summary>The buttons on one side of an editor.</summary>
    public class EditorButtonsCollection : IEnumerable<EditorButtonBase>
    {
        private readonly List<EditorButtonBase> buttons = new List<EditorButtonBase>();
        internal event EventHandler Changed;

        public int Count => buttons.Count;
        public EditorButtonBase this[int index] => buttons[index];

        public void Add(EditorButtonBase button)
        {
            buttons.Add(button);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator<EditorButtonBase> GetEnumerator() => buttons.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => buttons.GetEnumerator();
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button, object context)
        {
            Button = button;
            Context = context;
        }

        public EditorButtonBase Button { get; }

        /// <summary>What the editor was editing: the grid cell when the editor is a cell's EditorComponent, else null.</summary>
        public object Context { get; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>
    /// A text box with editor buttons at its left and right (the base of UltraTextEditor and
    /// UltraFormattedTextEditor). Text and Value are the text shown; setting Text raises TextChanged.
    /// </summary>
    public abstract class TextEditorControlBase : UserControl
    {
        internal readonly TextBox TextBox = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
        private readonly Panel textPanel = new Panel { Dock = DockStyle.Fill, Padding = new Padding(2) };
        private readonly List<Control> buttonControls = new List<Control>();
        private Appearance appearance;
        private bool settingText;

        protected TextEditorControlBase()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = SystemColors.Window;
            textPanel.Controls.Add(TextBox);
            Controls.Add(textPanel);
            ButtonsLeft.Changed += (s, e) => BuildButtons();
            ButtonsRight.Changed += (s, e) => BuildButtons();
            TextBox.TextChanged += (s, e) => { if (!settingText) OnTextChanged(EventArgs.Empty); };
            Appearance = new Appearance();
        }

        protected override Size DefaultSize => new Size(100, 21);

        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();

        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>
        /// Stored only: the editor always draws the same fixed single border, unlike Infragistics,
        /// where DisplayStyle picks the editor's look.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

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

        public override string Text
        {
            get => TextBox.Text;
            set
            {
                settingText = true;
                try { TextBox.Text = value; }
                finally { settingText = false; }
                OnTextChanged(EventArgs.Empty);
            }
        }

        public override Color ForeColor
        {
            get => base.ForeColor;
            set { base.ForeColor = value; TextBox.ForeColor = value; }
        }

        public override Color BackColor
        {
            get => base.BackColor;
            set { base.BackColor = value; textPanel.BackColor = value; TextBox.BackColor = value; }
        }

        public override Size GetPreferredSize(Size proposedSize) =>
            new Size(Width, Math.Max(TextBox.Multiline ? Height : TextBox.PreferredHeight + 6, MinimumSize.Height));

        /// <summary>Raises EditorButtonClick for a button of this editor; the grid passes its cell as the context.</summary>
        internal void RaiseEditorButtonClick(EditorButtonBase button, object context) =>
            EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button, context));

        private void AppearanceChanged(object sender, EventArgs e) => ApplyAppearance();

        private void ApplyAppearance()
        {
            if (!appearance.BackColor.IsEmpty) BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) ForeColor = appearance.ForeColor;
            var font = appearance.FontData.Apply(Font);
            if (!ReferenceEquals(font, Font)) Font = font;
            // Only the horizontal text alignment comes from the appearance here; its vertical
            // alignment and image are ignored, unlike Infragistics, which applies them.
            TextBox.TextAlign = appearance.TextHAlign == HAlign.Center ? HorizontalAlignment.Center
                : appearance.TextHAlign == HAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        private void BuildButtons()
        {
            SuspendLayout();
            foreach (var c in buttonControls) { Controls.Remove(c); c.Dispose(); }
            buttonControls.Clear();
            foreach (var b in ButtonsLeft) AddButton(b, DockStyle.Left);
            foreach (var b in ButtonsRight) AddButton(b, DockStyle.Right);
            textPanel.BringToFront();
            ResumeLayout();
        }

        private void AddButton(EditorButtonBase button, DockStyle dock)
        {
            var control = new EditorButtonControl { Dock = dock, Button = button };
            void Apply()
            {
                control.Text = button.Caption;
                control.Width = button.Width > 0 ? button.Width : Math.Max(20, TextRenderer.MeasureText(button.Caption, Font).Width + 10);
                button.Appearance.ApplyTo(control);
                control.Invalidate();
            }
            Apply();
            button.Changed += (s, e) => Apply();
            control.Click += (s, e) => RaiseEditorButtonClick(button, null);
            buttonControls.Add(control);
            Controls.Add(control);
        }
    }

    /// <summary>Draws one editor button: its face, border (none when FlatBorderless) and centred caption.</summary>
    internal class EditorButtonControl : Control
    {
        private bool pressed, hot;

        public EditorButtonControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = SystemColors.Control;
        }

        internal EditorButtonBase Button { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var rect = ClientRectangle;
            var back = pressed ? ControlPaint.Dark(BackColor, 0.05f) : hot ? ControlPaint.Light(BackColor) : BackColor;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, rect);
            var style = Button?.ButtonStyle ?? UIElementButtonStyle.Default;
            if (style == UIElementButtonStyle.Flat)
                ControlPaint.DrawBorder(g, rect, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            else if (style != UIElementButtonStyle.FlatBorderless)
                ControlPaint.DrawBorder3D(g, rect, pressed ? Border3DStyle.Sunken : Border3DStyle.Raised);
            var look = Button?.Appearance;
            var flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine |
                        (look?.TextHAlign == HAlign.Left ? TextFormatFlags.Left : look?.TextHAlign == HAlign.Right ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter) |
                        (look?.TextVAlign == VAlign.Top ? TextFormatFlags.Top : look?.TextVAlign == VAlign.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, Text, Font, rect, ForeColor, flags);
        }

        protected override void OnMouseDown(MouseEventArgs e) { pressed = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; pressed = false; Invalidate(); base.OnMouseLeave(e); }
    }

    /// <summary>A text editor; Value is its text, ValueChanged follows every change.</summary>
    public class UltraTextEditor : TextEditorControlBase, System.ComponentModel.ISupportInitialize
    {
        public UltraTextEditor()
        {
            TextChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ValueChanged;

        public object Value
        {
            get => Text;
            set => Text = value?.ToString();
        }

        public bool Multiline
        {
            get => TextBox.Multiline;
            set { TextBox.Multiline = value; TextBox.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A WinForms check box.</summary>
    public class UltraCheckEditor : CheckBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
