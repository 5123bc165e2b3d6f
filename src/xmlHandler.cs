using System.Xml.Linq;

namespace NessViewer
{
    /// <summary>
    /// Opens the scan files that the tabs read again after loading.
    /// </summary>
    class xmlHandler
    {
        /// <summary>
        /// Returns the whole .nessus document, or null when the file is missing, locked or not
        /// well-formed XML.
        /// </summary>
        public static XDocument loadNessusxdoc(string path)
        {
            try
            {
                return XDocument.Load(path);
            }
            catch
            {
                return null;
            }
        }
    }
}
