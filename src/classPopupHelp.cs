/*
 * Builds a help peek popup with a fixed "Help" caption and body, styled from the same font and
 * checklist color settings as the dashboard popups. Each call returns a new popup, sized and
 * colored in one pass before it is returned.
 */
using System;

using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using System.Drawing;
using Infragistics.Win;

namespace NessViewer
{
    class classPopupHelp
    {
        public static UltraPeekPopup popupHelp(string id)
        {
            //https://www.infragistics.com/community/blogs/p/using-ultrachart-in-ultrapeekpopup
            UltraPeekPopup popup = new UltraPeekPopup();

            String caption = "Help";
            String body = "Help";

            // The body is set through Value rather than Text, and the label is capped at 240
            // pixels wide with no height limit.
            UltraFormattedLinkLabel bodyLabel = new UltraFormattedLinkLabel()
            {
                Value = body,
                WrapText = true,
                AutoSize = true,
                MaximumSize = new System.Drawing.Size(240, 0),  //Can be any size that meets your needs
                Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Regular),
                ForeColor = Properties.Settings.Default.ColorChecklistText,
            };

            //https://www.infragistics.com/uwp-api/winforms/11.1/Infragistics/Infragistics.Win.Misc__UltraPeekPopup_CaptionAppearance
            popup.Caption = caption;
            popup.CaptionAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            // The caption is bold and two points above the body font size.
            popup.CaptionAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints + 2;
            popup.CaptionAppearance.FontData.Bold = DefaultableBoolean.True;
            popup.Content = bodyLabel;

            // The background, text and border colors come from the checklist color settings, with
            // the border matching the text.
            popup.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            popup.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            popup.Appearance.BorderColor = Properties.Settings.Default.ColorChecklistText;

            return popup;
        }
        
    }
}
