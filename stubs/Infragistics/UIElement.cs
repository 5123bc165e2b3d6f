// Stand-in for Infragistics.Win UI elements and draw filters (UIElement, UIElementEventArgs,
// IUIElementDrawFilter), written for NESSviewer: Infragistics can't be had here, so this library
// replaces the parts that NESSviewer calls on plain WinForms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// A part of a control (a tab item, a button face...) with its rectangle in the control's
    /// coordinates, its parent element and the object it stands for (its context).
    /// </summary>
    public class UIElement
    {
        private readonly object context;

        internal UIElement(UIElement parent, object context, Rectangle rect, Control control)
        {
            Parent = parent;
            this.context = context;
            Rect = rect;
            Control = control ?? parent?.Control;
        }

        public UIElement Parent { get; }
        public Control Control { get; }
        public Rectangle Rect { get; }
        public virtual Rectangle DrawingRect => Rect;

        /// <summary>The context of this element or of its nearest ancestor that is of the given type.</summary>
        public object GetContext(Type type)
        {
            for (var element = this; element != null; element = element.Parent)
                if (element.context != null && (type == null || type.IsInstanceOfType(element.context)))
                    return element.context;
            return null;
        }

        /// <summary>The nearest ancestor (this element excluded) of the given type.</summary>
        public UIElement GetAncestor(Type type)
        {
            for (var element = Parent; element != null; element = element.Parent)
                if (type.IsInstanceOfType(element)) return element;
            return null;
        }
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>The phases of drawing an element that a draw filter may take over.</summary>
    [Flags]
    public enum DrawPhase
    {
        None = 0,
        BeforeDrawElement = 1,
        AfterDrawElement = 2,
        BeforeDrawBackColor = 4,
        AfterDrawBackColor = 8,
        BeforeDrawImageBackground = 16,
        AfterDrawImageBackground = 32,
        BeforeDrawBorders = 64,
        AfterDrawBorders = 128,
        BeforeDrawForeground = 256,
        AfterDrawForeground = 512,
        BeforeDrawImage = 1024,
        AfterDrawImage = 2048,
        BeforeDrawChildElements = 4096,
        AfterDrawChildElements = 8192,
        BeforeDrawFocus = 16384,
        AfterDrawFocus = 32768,
    }

    /// <summary>What a draw filter gets for the element being drawn.</summary>
    public struct UIElementDrawParams
    {
        internal UIElementDrawParams(UIElement element, Graphics graphics)
        {
            Element = element;
            Graphics = graphics;
        }

        public UIElement Element { get; }
        public Graphics Graphics { get; }
    }

    /// <summary>Lets code take over phases of drawing an element; true from DrawElement skips the default drawing.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    internal static class DrawFilterHelper
    {
        /// <summary>True when the filter takes the phase over for this element (the default drawing is skipped).</summary>
        internal static bool Skips(IUIElementDrawFilter filter, DrawPhase phase, UIElement element, Graphics graphics)
        {
            if (filter == null) return false;
            var p = new UIElementDrawParams(element, graphics);
            if ((filter.GetPhasesToFilter(ref p) & phase) == 0) return false;
            return filter.DrawElement(phase, ref p);
        }
    }
}
