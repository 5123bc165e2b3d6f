// Stand-in for the Infragistics grid's filter dialog provider
// (Infragistics.Win.SupportDialogs.FilterUIProvider), written for NESSviewer. Setting it on a grid's
// Override turns on the column filter menu, which the stand-in grid draws itself.
using System.ComponentModel;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public class UltraGridFilterUIProvider : Component
    {
        public UltraGridFilterUIProvider() { }
        public UltraGridFilterUIProvider(IContainer container) { container?.Add(this); }
    }
}
