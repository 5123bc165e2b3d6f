// Stand-in for Infragistics.Win.UltraWinProgressBar, written for NESSviewer: Infragistics can't be had
// here, so this library replaces the parts that NESSviewer calls on plain WinForms.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    /// <summary>A WinForms progress bar (Minimum, Maximum, Step, PerformStep, Value).</summary>
    public class UltraProgressBar : ProgressBar
    {
    }
}
