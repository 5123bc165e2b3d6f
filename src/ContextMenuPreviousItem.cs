using System;
using System.Collections.Specialized;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NessViewer
{
    /// <summary>
    /// The recent-file menu of a path editor: one entry per saved path, shown under the editor.
    /// Picking an entry opens that path through the given function.
    /// </summary>
    public class ContextMenuPreviousItem
    {
        private readonly StringCollection items;
        private readonly Func<string, Task> open;

        public ContextMenuPreviousItem(StringCollection items, Func<string, Task> open)
        {
            this.items = items;
            this.open = open;
        }

        /// <summary>
        /// Shows the menu below the control. The task ends when the menu closes without a pick,
        /// or when the picked path has been opened.
        /// </summary>
        public Task ShowMenu(Control control)
        {
            var done = new TaskCompletionSource<bool>();
            var menu = new ContextMenuStrip
            {
                Font = Properties.Settings.Default.FontAllOther
            };
            foreach (string path in items)
            {
                var item = new ToolStripMenuItem(path);
                item.Click += async (s, e) =>
                {
                    try
                    {
                        await open(path);
                        done.TrySetResult(true);
                    }
                    catch (Exception ex)
                    {
                        done.TrySetException(ex);
                    }
                };
                menu.Items.Add(item);
            }
            menu.Closed += (s, e) =>
            {
                if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                {
                    done.TrySetResult(false);
                }
            };
            menu.Show(control, 0, control.Height);
            return done.Task;
        }
    }
}
