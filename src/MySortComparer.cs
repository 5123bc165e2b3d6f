using System.Collections;
using Infragistics.Win.UltraWinGrid;

namespace NessViewer
{
    /// <summary>
    /// Sorts a severity column by rank instead of by text. The grid passes the two UltraGridCells
    /// to compare. DOD and Nessus names of the same level share a rank (Very High with Critical,
    /// Moderate with Medium), so ascending order runs Information, Low, Medium/Moderate, High,
    /// Critical/Very High; any other value sorts before Information.
    /// </summary>
    public class MySortComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            return rank(x).CompareTo(rank(y));
        }

        private static int rank(object cell)
        {
            var value = ((UltraGridCell)cell).Value?.ToString();
            switch (value)
            {
                case "Critical":
                case "Very High":
                    return 4;
                case "High":
                    return 3;
                case "Medium":
                case "Moderate":
                    return 2;
                case "Low":
                    return 1;
                case "Information":
                    return 0;
                default:
                    return -1;
            }
        }
    }
}
