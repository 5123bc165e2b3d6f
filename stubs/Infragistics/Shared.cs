// Stand-in for Infragistics.Shared, written for NESSviewer: Infragistics can't be had here, so this
// library replaces the parts that NESSviewer calls on plain WinForms.
namespace Infragistics.Shared
{
    /// <summary>Base of the sub-objects (tabs, editor buttons) that are found by a string key.</summary>
    public abstract class KeyedSubObjectBase
    {
        public string Key { get; set; }
    }
}
