using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NessViewer.GridFunctions
{
    /// <summary>
    /// Drag and drop of files onto a grid. Only files whose extension is in the list are taken;
    /// they are handed to the load function in one list. The drop hint label lies over the grid,
    /// so it takes drops too, and it is hidden once files are dropped.
    /// </summary>
    public class DragDropHandler
    {
        private readonly Label label;
        private readonly string[] extensions;
        private readonly Func<List<string>, Task> onFiles;
        private readonly Color labelForeColor;

        public DragDropHandler(Label label, string[] extensions, Func<List<string>, Task> onFiles)
        {
            this.label = label;
            this.extensions = extensions;
            this.onFiles = onFiles;
            labelForeColor = label.ForeColor;

            label.AllowDrop = true;
            label.DragEnter += UltraGrid_DragEnter;
            label.DragLeave += UltraGrid_DragLeave;
            label.DragDrop += UltraGrid_DragDrop;
        }

        /// <summary>
        /// Accepts the drag as a copy when it carries at least one file of a listed type, and
        /// marks the hint while such files are over the grid.
        /// </summary>
        public void UltraGrid_DragEnter(object sender, DragEventArgs e)
        {
            if (acceptedFiles(e.Data).Any())
            {
                e.Effect = DragDropEffects.Copy;
                label.ForeColor = SystemColors.Highlight;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        public void UltraGrid_DragLeave(object sender, EventArgs e)
        {
            label.ForeColor = labelForeColor;
        }

        public async void UltraGrid_DragDrop(object sender, DragEventArgs e)
        {
            label.ForeColor = labelForeColor;
            var files = acceptedFiles(e.Data);
            if (!files.Any()) return;
            label.Visible = false;
            await onFiles(files);
        }

        private List<string> acceptedFiles(IDataObject data)
        {
            if (data == null || !data.GetDataPresent(DataFormats.FileDrop)) return new List<string>();
            var dropped = (string[])data.GetData(DataFormats.FileDrop);
            return dropped.Where(f => extensions.Any(x => string.Equals(Path.GetExtension(f), x, StringComparison.OrdinalIgnoreCase)))
                          .ToList();
        }
    }
}
