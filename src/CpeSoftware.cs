using System.Linq;
using System.Text.RegularExpressions;

namespace NessViewer
{
    /// <summary>
    /// Software names and versions read from CPE values: the CPE of a finding and the host cpe
    /// tags ("cpe:/o:microsoft:windows_10 -> Microsoft Windows 10").
    /// </summary>
    public static class CpeSoftware
    {
        private static readonly Regex Spaces = new Regex(@"\s+", RegexOptions.Compiled);

        // CPE 2.3 escapes a colon inside a part with a backslash.
        private static readonly Regex Colon23 = new Regex(@"(?<!\\):", RegexOptions.Compiled);

        /// <summary>
        /// The product ("vendor product", underscores as spaces, the vendor left out when the
        /// product starts with it) and the version of a CPE in the 2.2 form "cpe:/a:vendor:product:version"
        /// or the 2.3 form "cpe:2.3:a:vendor:product:version:...". The version is "" when the CPE
        /// has none ("", "*" or "-"); null when the value is not such a CPE. Text after " -> " is
        /// not part of the CPE.
        /// </summary>
        public static (string, string)? Parse(string cpe)
        {
            if (string.IsNullOrWhiteSpace(cpe))
            {
                return null;
            }

            string value = cpe.Trim();
            int arrow = value.IndexOf("->", System.StringComparison.Ordinal);
            if (arrow >= 0)
            {
                value = value.Substring(0, arrow).Trim();
            }

            string[] parts;
            if (value.StartsWith("cpe:2.3:", System.StringComparison.OrdinalIgnoreCase))
            {
                parts = Colon23.Split(value.Substring("cpe:2.3:".Length)).Select(p => p.Replace("\\", "")).ToArray();
            }
            else if (value.StartsWith("cpe:/", System.StringComparison.OrdinalIgnoreCase))
            {
                parts = value.Substring("cpe:/".Length).Split(':').Select(p => System.Uri.UnescapeDataString(p)).ToArray();
            }
            else
            {
                return null;
            }

            // parts: part (a, o or h), vendor, product, version, ...
            if (parts.Length < 3)
            {
                return null;
            }

            string vendor = Words(parts[1]);
            string product = Words(parts[2]);
            if (vendor == "" || product == "")
            {
                return null;
            }

            string name = product.StartsWith(vendor, System.StringComparison.OrdinalIgnoreCase) ? product : vendor + " " + product;
            string version = parts.Length > 3 ? parts[3].Trim() : "";
            if (version == "*" || version == "-")
            {
                version = "";
            }

            return (name, version);
        }

        /// <summary>
        /// A host cpe tag's label ("Microsoft Windows 10") as a software name: runs of spaces made
        /// one, trimmed.
        /// </summary>
        public static string CleanLabel(string label)
        {
            return label == null ? "" : Spaces.Replace(label, " ").Trim();
        }

        private static string Words(string part)
        {
            string text = part.Replace('_', ' ').Trim();
            return text == "*" || text == "-" ? "" : Spaces.Replace(text, " ");
        }
    }
}
