using System;

using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using System.Drawing;
using Infragistics.Win;

namespace NessViewer
{
    /// <summary>
    /// Builds a generic help pop-up whose caption and body are both the fixed text "Help".
    /// </summary>
    class classPopupHelp
    {
        public static UltraPeekPopup popupHelp(string id)
        {
            //https://www.infragistics.com/community/blogs/p/using-ultrachart-in-ultrapeekpopup
            UltraPeekPopup u = new UltraPeekPopup();

            String c = "Help";
            String b = "Help";

            // The text is set through Value. The width is capped at 240 pixels, and a height of 0
            // leaves the height unlimited.
            UltraFormattedLinkLabel biggi = new UltraFormattedLinkLabel()
            {
                Value = b,
                WrapText = true,
                AutoSize = true,
                MaximumSize = new System.Drawing.Size(240, 0),  //Can be any size that meets your needs
                Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Regular),
                ForeColor = Properties.Settings.Default.ColorChecklistText,
            };

            //https://www.infragistics.com/uwp-api/winforms/11.1/Infragistics/Infragistics.Win.Misc__UltraPeekPopup_CaptionAppearance
            u.Caption = c;
            u.CaptionAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            // The caption is two points larger than the body font, and bold.
            u.CaptionAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints + 2;
            u.CaptionAppearance.FontData.Bold = DefaultableBoolean.True;
            u.Content = biggi;

            u.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            u.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            u.Appearance.BorderColor = Properties.Settings.Default.ColorChecklistText;

            return u;
        }
        
    }
}
