/*
 * Shows one help tip chosen by an id, styles it with the checklist colours and font from the user
 * settings, and lets the user switch that tip off. The id both picks the text and forms the name
 * of the per-tip setting written when the box is ticked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NessViewer.Properties;

namespace NessViewer
{
    /// <summary>
    /// A help tip, shown without blocking by HelpTips.ShowTips. Each tip has its own setting,
    /// TipsEnabled followed by the tip's id; ticking the box turns that tip off for later runs.
    /// </summary>
    public partial class PopupTips : Form
    {
        /// <summary>
        /// Kept for the checkbox handler, which builds the setting name from it.
        /// </summary>
        private readonly string fromTip;

        public PopupTips(string fromTip)
        {
            InitializeComponent();
            this.fromTip = fromTip;

            // An id with no case here leaves the title and tip text empty.
            switch (fromTip)
            {
                case "Form1":
                    lblTitle.Text = "Tips";
                    txtTip.Text =
                        ".nessus files can also be dragged from a folder and dropped onto the file list." + Environment.NewLine + Environment.NewLine +
                        "Double-click a cell in any grid to read its whole text." + Environment.NewLine + Environment.NewLine +
                        "Drag a column header to the bar above a grid to group the rows by that column; use the filter icons in the headers to filter them." + Environment.NewLine + Environment.NewLine +
                        "The column chooser button shows or hides columns. Column order, sorting and filters are kept for the next start.";
                    break;
                case "NoHost":
                    lblTitle.Text = "Hosts without a host name";
                    txtTip.Text =
                        "Some hosts in the loaded scans report no host name, so they are listed by IP address only." + Environment.NewLine + Environment.NewLine +
                        "Host names can be given by IP address on the Files > Hostname tab.";
                    break;
            }

            // Applied after InitializeComponent so the user's colours and font replace the
            // designer's.
            BackColor = Settings.Default.ColorChecklistBackground;
            foreach (Control c in new Control[] { lblTitle, txtTip, chkboxDontShow, btnOK })
            {
                c.ForeColor = Settings.Default.ColorChecklistText;
                c.Font = Settings.Default.FontAllOther;
            }
            txtTip.BackColor = Settings.Default.ColorChecklistBackground;
            // The title is two points larger and bold, for example 9 pt becomes 11 pt bold, in the
            // same font family.
            lblTitle.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
        }

        private void chkboxDontShow_CheckedChanged(object sender, EventArgs e)
        {
            // The setting named "TipsEnabled" plus the id, such as TipsEnabledNoHost, must exist
            // in Settings; it holds the opposite of the box.
            Settings.Default["TipsEnabled" + fromTip] = !chkboxDontShow.Checked;
            // Saved on every change, so unticking the box again before closing turns the tip back
            // on.
            Settings.Default.Save();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
