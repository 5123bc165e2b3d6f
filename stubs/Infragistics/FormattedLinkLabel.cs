// Stand-in for Infragistics.Win.FormattedLinkLabel (UltraFormattedLinkLabel, UltraFormattedTextEditor),
// written for NESSviewer: Infragistics can't be had here, so this library replaces the parts that
// NESSviewer calls on plain WinForms.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.FormattedLinkLabel
{
    public enum TreatValueAs { Auto, FormattedText, Text, URL }
    public enum UnderlineLink { Default, Always, Never, WhenHovered }

    /// <summary>
    /// Turns formatted text (a, br, p, span... tags and character entities) into the text it shows
    /// and the links in it. Text with no tags is shown as it is, its character entities read
    /// ("&amp;amp;" as "&amp;").
    /// </summary>
    internal static class FormattedText
    {
        private static readonly Regex Tag = new Regex(@"<(/?)([a-zA-Z][\w:-]*)([^>]*?)(/?)>", RegexOptions.Compiled);
        private static readonly Regex Href = new Regex(@"href\s*=\s*(""([^""]*)""|'([^']*)')", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        internal struct Link
        {
            public int Start, Length;
            public string Href;
        }

        internal static bool IsFormatted(string value) => value != null && Tag.IsMatch(value);

        internal static string ToPlainText(string value) => Parse(value, out _);

        internal static string Parse(string value, out List<Link> links)
        {
            links = new List<Link>();
            if (string.IsNullOrEmpty(value) || !IsFormatted(value)) return WebUtility.HtmlDecode(value ?? "");
            var text = new StringBuilder();
            int pos = 0, linkStart = -1;
            string href = null;
            foreach (Match m in Tag.Matches(value))
            {
                text.Append(WebUtility.HtmlDecode(value.Substring(pos, m.Index - pos)));
                pos = m.Index + m.Length;
                var name = m.Groups[2].Value.ToLowerInvariant();
                bool closing = m.Groups[1].Value == "/";
                // Only br, p and a change the output here; every other tag, bold or colour spans
                // included, is dropped with its styling, while Infragistics renders that
                // formatting.
                if (name == "br") text.Append("\r\n");
                else if (name == "p" && closing) text.Append("\r\n");
                else if (name == "a" && !closing)
                {
                    var h = Href.Match(m.Groups[3].Value);
                    href = h.Success ? WebUtility.HtmlDecode(h.Groups[2].Success ? h.Groups[2].Value : h.Groups[3].Value) : null;
                    linkStart = text.Length;
                }
                else if (name == "a" && closing && linkStart >= 0)
                {
                    if (href != null && text.Length > linkStart)
                        links.Add(new Link { Start = linkStart, Length = text.Length - linkStart, Href = href });
                    linkStart = -1;
                    href = null;
                }
            }
            text.Append(WebUtility.HtmlDecode(value.Substring(pos)));
            return text.ToString();
        }

        internal static void Open(string href)
        {
            try { Process.Start(href); }
            catch (Exception ex) { MessageBox.Show(ex.Message, href); }
        }
    }

    /// <summary>A label showing formatted text ("&" as it is); its links open in the browser.</summary>
    public class UltraFormattedLinkLabel : LinkLabel
    {
        private object value;
        private UnderlineLink underlineLinks;

        public UltraFormattedLinkLabel()
        {
            UseMnemonic = false;
            LinkAppearance = new Appearance();
            // Only LinkAppearance's ForeColor reaches the label in this stub; its other settings
            // are ignored, unlike Infragistics, which applies the whole appearance to the links.
            LinkAppearance.Changed += (s, e) => { if (!LinkAppearance.ForeColor.IsEmpty) LinkColor = LinkAppearance.ForeColor; };
            LinkClicked += (s, e) => { if (e.Link.LinkData is string href) FormattedText.Open(href); };
        }

        public object Value
        {
            get => value;
            set { this.value = value; Show(value?.ToString()); }
        }

        public override string Text
        {
            get => base.Text;
            set { this.value = value; Show(value); }
        }

        /// <summary>
        /// WrapText and UseOsThemes are stored only and never read here, unlike Infragistics, where
        /// they control wrapping and OS theming.
        /// </summary>
        public bool WrapText { get; set; } = true;
        public TreatValueAs TreatValueAs { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public Appearance LinkAppearance { get; }

        public UnderlineLink UnderlineLinks
        {
            get => underlineLinks;
            set
            {
                underlineLinks = value;
                LinkBehavior = value == UnderlineLink.Always ? LinkBehavior.AlwaysUnderline
                    : value == UnderlineLink.Never ? LinkBehavior.NeverUnderline
                    : value == UnderlineLink.WhenHovered ? LinkBehavior.HoverUnderline : LinkBehavior.SystemDefault;
            }
        }

        private void Show(string formatted)
        {
            List<FormattedText.Link> links = null;
            // Auto and URL are both parsed as formatted text here, unlike Infragistics, which
            // shows a URL value as one link to that address.
            base.Text = TreatValueAs == TreatValueAs.Text ? formatted ?? "" : FormattedText.Parse(formatted, out links);
            Links.Clear();
            if (links != null)
                foreach (var link in links) Links.Add(link.Start, link.Length, link.Href);
        }
    }

    /// <summary>
    /// An editor of formatted text with editor buttons. Value and Text set the text shown (Value's
    /// markup is shown as its text); setting Text raises TextChanged, null included.
    /// </summary>
    public class UltraFormattedTextEditor : TextEditorControlBase
    {
        private object value;

        public UltraFormattedTextEditor()
        {
            LinkAppearance = new Appearance();
        }

        public object Value
        {
            get => value ?? Text;
            set
            {
                this.value = value;
                // Markup is flattened to plain text in a TextBox, so links show as text but cannot
                // be clicked, unlike Infragistics, which renders the formatting with live links.
                Text = TreatValueAs == TreatValueAs.Text ? value?.ToString() : FormattedText.ToPlainText(value?.ToString());
                this.value = value;
            }
        }

        public override string Text
        {
            get => base.Text;
            set { this.value = null; base.Text = value; }
        }

        public Appearance LinkAppearance { get; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public TreatValueAs TreatValueAs { get; set; }

        /// <summary>The space between the border and the text.</summary>
        public new Size Padding
        {
            get => new Size(TextBox.Parent.Padding.Left, TextBox.Parent.Padding.Top);
            set => TextBox.Parent.Padding = new Padding(value.Width, value.Height, value.Width, value.Height);
        }

        public ScrollBarDisplayStyle ScrollBarDisplayStyle
        {
            get => TextBox.ScrollBars == ScrollBars.None ? ScrollBarDisplayStyle.Never : ScrollBarDisplayStyle.Automatic;
            set => TextBox.ScrollBars = value == ScrollBarDisplayStyle.Never || !TextBox.Multiline ? ScrollBars.None : ScrollBars.Vertical;
        }
    }
}
