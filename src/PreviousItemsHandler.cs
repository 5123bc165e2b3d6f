using System.Collections.Specialized;
using NessViewer.Properties;

namespace NessViewer
{
    /// <summary>
    /// Keeps a recent-file list in the StringCollection setting of the given name: the file just
    /// opened goes first, an earlier entry of the same path is dropped, and the setting is saved.
    /// </summary>
    public class PreviousItemsHandler
    {
        private readonly string settingName;

        public PreviousItemsHandler(string settingName)
        {
            this.settingName = settingName;
        }

        public void SavePreviousFile(string path)
        {
            var previous = (StringCollection)Settings.Default[settingName] ?? new StringCollection();
            previous.Remove(path);
            previous.Insert(0, path);
            Settings.Default[settingName] = previous;
            Settings.Default.Save();
        }
    }
}
