// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid), written for NESSviewer:
// the enumerations, event handlers and event arguments that NESSviewer's grids use.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum ColumnStyle { Default, Edit, Button }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnCellActivate, OnRowActivate }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom }
    /// <summary>
    /// Only Copy is defined besides Default, None and All in this stub; Infragistics also has
    /// separate flags for cut, paste, delete, undo and redo.
    /// </summary>
    [Flags]
    public enum AllowMultiCellOperation { Default = 0, None = 1, Copy = 2, All = 0xFFFE }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum RowSizing { Default, Fixed, Free }
    public enum RowSizingArea { Default, RowSelectorsOnly, RowBordersOnly, EntireRow }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum FilterLogicalOperator { And, Or }
    /// <summary>The comparisons a column filter condition can make (the library's own spelling).</summary>
    public enum FilterComparisionOperator
    {
        /// <summary>
        /// Only these comparisons exist in this stub; Infragistics has more, such as NotLike and
        /// Match.
        /// </summary>
        Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo,
        Contains, DoesNotContain, StartsWith, EndsWith, Like
    }
    public enum PosChanged { Moved, Sized }
    /// <summary>
    /// All is the only member in this stub; Infragistics has a flag for each group of layout
    /// properties, so that a layout can be saved or loaded in part.
    /// </summary>
    [Flags]
    public enum PropertyCategories { All = -1 }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);
    public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);
    public delegate void BandEventHandler(object sender, BandEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class ClickCellEventArgs : CellEventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class DoubleClickCellEventArgs : CellEventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }

    public class AfterRowFilterChangedEventArgs : EventArgs
    {
        public AfterRowFilterChangedEventArgs(UltraGridColumn column, ColumnFilter newColumnFilter)
        {
            Column = column;
            NewColumnFilter = newColumnFilter;
        }
        public UltraGridColumn Column { get; }
        public ColumnFilter NewColumnFilter { get; }
    }

    public class AfterColPosChangedEventArgs : EventArgs
    {
        public AfterColPosChangedEventArgs(PosChanged posChanged, UltraGridColumn column)
        {
            PosChanged = posChanged;
            Column = column;
        }
        public PosChanged PosChanged { get; }
        public UltraGridColumn Column { get; }
    }

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
    }
}
