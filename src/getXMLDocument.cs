/*
 * Loads an XML resource embedded in the assembly that defines Properties.Resources into an
 * XDocument, returning null when no resource matches the given name.
 */
using System.IO;
using System.Xml;

namespace NessViewer
{
    class getXMLDocument
    {
        public static System.Xml.Linq.XDocument GetDocument(string docName)
        {
            using (Stream str = typeof(Properties.Resources).Assembly.GetManifestResourceStream(docName))
            {
                if (str != null)
                    using (XmlReader reader = XmlReader.Create(str))
                        return System.Xml.Linq.XDocument.Load(reader);
                else
                    return null;
            }
        }       
    }
}
