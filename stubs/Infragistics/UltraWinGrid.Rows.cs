// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid), written for NESSviewer:
// rows, cells and their collections, over the rows of the bound DataView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The grid's rows in sorted order, filtered-out rows included.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;
        internal RowsCollection(UltraGridBase grid) { this.grid = grid; }

        private List<UltraGridRow> List => grid.SortedRows;

        public int Count => List.Count;
        public UltraGridRow this[int index] => List[index];

        /// <summary>Every row, as an array of UltraGridRow.</summary>
        public object[] All => List.ToArray();

        /// <summary>The data rows that pass the column filters, in display order.</summary>
        public UltraGridRow[] GetFilteredInNonGroupByRows() => grid.VisibleRows.ToArray();

        public IEnumerator<UltraGridRow> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridRow
    {
        internal readonly UltraGridBase Grid;
        internal readonly DataRow DataRow;
        private CellsCollection cells;

        internal UltraGridRow(UltraGridBase grid, UltraGridBand band, DataRow dataRow)
        {
            Grid = grid;
            Band = band;
            DataRow = dataRow;
        }

        public UltraGridBand Band { get; }
        public CellsCollection Cells => cells ?? (cells = new CellsCollection(this));
        /// <summary>This stand-in does not group, so every row is a data row.</summary>
        public bool IsGroupByRow => false;
        public bool IsFilteredOut => !Band.ColumnFilters.Passes(this);
        public int Index => Grid.SortedRows.IndexOf(this);
        /// <summary>
        /// ListObject gives the DataRow itself in this stub, unlike Infragistics, where a grid
        /// bound to a DataTable or DataView gives the row's DataRowView, so code that casts it to
        /// DataRowView fails here.
        /// </summary>
        public object ListObject => DataRow;

        public bool Selected
        {
            get => Grid.IsSelected(this);
            set => Grid.SetSelected(this, value);
        }

        public object GetCellValue(UltraGridColumn column) => Cells[column.Key].Value;

        /// <summary>Removes the row from the bound table and raises AfterRowsDeleted.</summary>
        public bool Delete()
        {
            Grid.DeleteRows(new[] { this });
            return true;
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public UltraGridCell this[string key] => this[row.Band.Columns[key]];
        public UltraGridCell this[int index] => this[row.Band.Columns[index]];
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                if (!cells.TryGetValue(column, out var c))
                {
                    c = new UltraGridCell(row, column);
                    cells[column] = c;
                }
                return c;
            }
        }
        public int Count => row.Band.Columns.Count;
        public bool Exists(string key) => row.Band.Columns.Exists(key);

        internal UltraGridCell Peek(UltraGridColumn column) => cells.TryGetValue(column, out var c) ? c : null;

        /// <summary>The cells in the band's column order.</summary>
        public IEnumerator<UltraGridCell> GetEnumerator() => row.Band.Columns.Select(c => this[c]).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridCell
    {
        private Appearance appearance;
        private object editorComponent;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        internal bool HasAppearance => appearance != null;

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new Appearance();
                    appearance.Changed += (s, e) => Row.Grid.InvalidateRow(Row);
                }
                return appearance;
            }
            set
            {
                appearance = value;
                if (value != null) value.Changed += (s, e) => Row.Grid.InvalidateRow(Row);
                Row.Grid.InvalidateRow(Row);
            }
        }

        /// <summary>A control that shows this cell only, in place of the column's.</summary>
        public object EditorComponent
        {
            get => editorComponent;
            set { editorComponent = value; Row.Grid.InvalidateRow(Row); }
        }

        /// <summary>The value in the bound row. Setting it raises BeforeCellUpdate (which may
        /// cancel) and AfterCellUpdate.</summary>
        public object Value
        {
            get
            {
                var dr = Row.DataRow;
                if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached) return null;
                var table = dr.Table;
                if (!table.Columns.Contains(Column.Key)) return null;
                return dr[Column.Key];
            }
            set => Row.Grid.SetCellValue(this, value);
        }

        /// <summary>The shown text: "" for no value, dates without a zero time, and the plain text
        /// of markup when the column is shown through a formatted link label.</summary>
        public string Text
        {
            get
            {
                var v = Value;
                if (v == null || v == DBNull.Value) return "";
                string text;
                if (v is DateTime d)
                    text = d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString(CultureInfo.CurrentCulture);
                else
                    text = Convert.ToString(v, CultureInfo.CurrentCulture);
                if (IsLinkEditor(editorComponent ?? Column.EditorComponent)) text = PlainText(text);
                return text;
            }
        }

        internal static bool IsLinkEditor(object editor) =>
            editor != null && editor.GetType().Name.StartsWith("UltraFormatted", StringComparison.Ordinal);

        /// <summary>The text of formatted-text markup, without its tags and entities.</summary>
        internal static string PlainText(string markup)
        {
            if (markup.IndexOf('<') < 0 && markup.IndexOf('&') < 0) return markup;
            var s = Regex.Replace(markup, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", "");
            return System.Net.WebUtility.HtmlDecode(s);
        }

        /// <summary>The first link address in the cell's markup, if any.</summary>
        internal string LinkAddress
        {
            get
            {
                var v = Value as string;
                if (v == null || !IsLinkEditor(editorComponent ?? Column.EditorComponent)) return null;
                var m = Regex.Match(v, "href\\s*=\\s*[\"']([^\"']+)[\"']", RegexOptions.IgnoreCase);
                return m.Success ? m.Groups[1].Value : null;
            }
        }
    }

    public class Selected
    {
        internal Selected(UltraGridBase grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;
        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count => grid.SelectedRowList.Count;
        public UltraGridRow this[int index] => grid.SelectedRowList[index];

        public void AddRange(UltraGridRow[] rows)
        {
            foreach (var r in rows) grid.SetSelected(r, true);
        }

        public void Clear()
        {
            foreach (var r in grid.SelectedRowList.ToList()) grid.SetSelected(r, false);
        }

        public IEnumerator<UltraGridRow> GetEnumerator() => grid.SelectedRowList.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
