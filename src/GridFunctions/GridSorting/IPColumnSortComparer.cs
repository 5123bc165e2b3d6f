using System;
using System.Collections;
using Infragistics.Win.UltraWinGrid;

namespace NessViewer.GridFunctions.GridSorting
{
    /// <summary>
    /// Sorts an IP address column in numeric IPv4 order, so 10.0.0.9 comes before 10.0.0.10. The
    /// grid passes UltraGridCells; the address is read from the column named in the constructor of
    /// the cell's row. Values that are not IPv4 addresses sort first, in text order.
    /// </summary>
    public class IPColumnSortComparer : IComparer
    {
        private readonly string columnKey;

        public IPColumnSortComparer(string columnKey)
        {
            this.columnKey = columnKey;
        }

        public int Compare(object x, object y)
        {
            string a = ((UltraGridCell)x).Row.Cells[columnKey].Text;
            string b = ((UltraGridCell)y).Row.Cells[columnKey].Text;
            long na = toNumber(a);
            long nb = toNumber(b);
            if (na < 0 && nb < 0)
            {
                return string.CompareOrdinal(a, b);
            }
            return na.CompareTo(nb);
        }

        /// <summary>
        /// The four octets as one number, or -1 when the text is not a dotted IPv4 address.
        /// </summary>
        private static long toNumber(string ip)
        {
            var parts = (ip ?? "").Trim().Split('.');
            if (parts.Length != 4) return -1;
            long number = 0;
            foreach (var part in parts)
            {
                if (!byte.TryParse(part, out byte octet)) return -1;
                number = number * 256 + octet;
            }
            return number;
        }
    }
}
