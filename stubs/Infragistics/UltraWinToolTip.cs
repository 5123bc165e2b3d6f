// Stand-in for Infragistics.Win.UltraWinToolTip (UltraToolTipManager, UltraToolTipInfo), written for
// NESSviewer: Infragistics can't be had here, so this library replaces the parts that NESSviewer
// calls on plain WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>The tool tip of one control: its title, text, appearance and whether it shows.</summary>
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>Shows the UltraToolTipInfo set for a control when the mouse rests on it.</summary>
    public class UltraToolTipManager : Component
    {
        private readonly Dictionary<Control, ToolTip> tips = new Dictionary<Control, ToolTip>();

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) : this() { container?.Add(this); }

        public ContainerControl ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }
        public ToolTipTextStyle ToolTipTextStyle { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (tips.TryGetValue(control, out var old))
            {
                old.Dispose();
                tips.Remove(control);
            }
            if (info == null || info.Enabled == DefaultableBoolean.False) return;
            var text = string.IsNullOrEmpty(info.ToolTipText) ? info.ToolTipTitle : info.ToolTipText;
            if (string.IsNullOrEmpty(text)) return;
            // A plain WinForms ToolTip is used, and the info's Appearance and the manager's
            // DisplayStyle and ToolTipTextStyle are never applied, whereas Infragistics styles its
            // tip with them.
            var tip = new ToolTip();
            if (!string.IsNullOrEmpty(info.ToolTipText) && !string.IsNullOrEmpty(info.ToolTipTitle)) tip.ToolTipTitle = info.ToolTipTitle;
            tip.ToolTipIcon = info.ToolTipImage == ToolTipImage.Info ? ToolTipIcon.Info
                : info.ToolTipImage == ToolTipImage.Warning ? ToolTipIcon.Warning
                : info.ToolTipImage == ToolTipImage.Error ? ToolTipIcon.Error : ToolTipIcon.None;
            tip.SetToolTip(control, text);
            tips[control] = tip;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var tip in tips.Values) tip.Dispose();
                tips.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
