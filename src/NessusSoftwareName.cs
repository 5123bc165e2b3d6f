using System.Text.RegularExpressions;

namespace NessViewer
{
    /// <summary>
    /// Software names as the Software tab shows them, read from the lines of plugin 20811 and 22869
    /// output ("  Foo  [version 1.2.3]  [installed on 2023/01/05]") and from plugin output that
    /// reports an installed version.
    /// </summary>
    public static class NessusSoftwareName
    {
        private static readonly Regex VersionTag = new Regex(@"\[version\s+([^\]]*)\]", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex Spaces = new Regex(@"\s+", RegexOptions.Compiled);

        // A version is a run of digits with at least one dot, followed by the release text that
        // packages add ("1.1.1n-0+deb11u5", "3.10.0-1160.el7").
        private static readonly Regex VersionNumber = new Regex(@"(?<![\w.])v?(\d+(?:\.\d+)+[\w.+~-]*)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private static readonly Regex InstalledVersion = new Regex(@"^\s*Installed version\s*:\s*(.*?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

        /// <summary>
        /// The software name of one output line, its date already removed: the "[version x]" tag
        /// becomes " x" after the name (left out when the name already holds x), runs of spaces
        /// become one, and the colon that ends a group line ("Microsoft .NET Framework 4.8 :") is
        /// dropped. "Foo  [version 1.2]" gives "Foo 1.2".
        /// </summary>
        public static string Clean(string line)
        {
            if (line == null)
            {
                return "";
            }

            string name = line;
            Match m = VersionTag.Match(name);
            if (m.Success)
            {
                string version = m.Groups[1].Value.Trim();
                name = VersionTag.Replace(name, " ");
                name = Spaces.Replace(name, " ").Trim();
                if (version != "" && !(" " + name + " ").Contains(" " + version + " "))
                {
                    name = name + " " + version;
                }
            }

            name = Spaces.Replace(name, " ").Trim().TrimEnd(':').TrimEnd();
            return name;
        }

        /// <summary>
        /// The version held in a cleaned software name: its last dotted number ("Foo 1.2.3 (x64)"
        /// gives "1.2.3"), "" when it has none.
        /// </summary>
        public static string ExtractVersion(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return "";
            }

            MatchCollection matches = VersionNumber.Matches(name);
            return matches.Count == 0 ? "" : matches[matches.Count - 1].Groups[1].Value.TrimEnd('.', '-');
        }

        /// <summary>
        /// The value of the "Installed version : x" line of a plugin's output, "" when none.
        /// </summary>
        public static string ExtractInstalledVersion(string pluginOutput)
        {
            if (string.IsNullOrEmpty(pluginOutput))
            {
                return "";
            }

            Match m = InstalledVersion.Match(pluginOutput);
            return m.Success ? m.Groups[1].Value : "";
        }
    }
}
