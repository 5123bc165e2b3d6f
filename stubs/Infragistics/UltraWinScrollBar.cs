// Stand-in for Infragistics.Win.UltraWinScrollBar, written for NESSviewer: Infragistics can't be had
// here, so this library replaces the parts that NESSviewer calls on plain WinForms.
namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarDisplayStyle { Automatic, Always, Never }
}
