using System.Drawing;
using System.Windows.Forms;

namespace NessViewer.GridFunctions
{
    /// <summary>
    /// Drop hint laid over an empty grid. It fills the grid and says which files may be dropped;
    /// the tab hides it once files are loaded.
    /// </summary>
    public class DragDropLabel : Label
    {
        public DragDropLabel()
        {
            Text = "Drag and drop .nessus files here";
            Dock = DockStyle.Fill;
            TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.Transparent;
            ForeColor = SystemColors.GrayText;
            Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 4, FontStyle.Bold);
        }
    }
}
