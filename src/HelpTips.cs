/*
 * Shows the popup tip for a key only when tips are enabled globally and the setting named
 * TipsEnabled plus that key reads True.
 */
using System.Windows.Forms;

namespace NessViewer
{
    internal class HelpTips
    {
        public static void ShowTips(string fromTip)
        {
            if (NessViewer.Properties.Settings.Default.TipsEnabled == false)
                return;
            if( NessViewer.Properties.Settings.Default[$"TipsEnabled{fromTip}"].ToString() != "True")
                return;

            new PopupTips(fromTip).Show();
        }
    }
}
