// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid), written for NESSviewer:
// UltraGridBase binds a DataTable's DefaultView (sort and filter of the view honoured, rows added
// later appear) and keeps the rows sorted and filtered by the layout; UltraGrid shows them in a
// WinForms DataGridView in virtual mode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Binding, layout and rows shared by the grid, the combo and the drop-down.</summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private object dataSource;
        private DataView view;
        private Dictionary<DataRow, UltraGridRow> rowMap = new Dictionary<DataRow, UltraGridRow>();
        private List<UltraGridRow> sortedRows = new List<UltraGridRow>();
        private List<UltraGridRow> visibleRows = new List<UltraGridRow>();
        private volatile bool dirty;
        private bool refreshPosted;
        private bool binding;
        internal readonly List<UltraGridRow> SelectedRowList = new List<UltraGridRow>();

        protected UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout { Grid = this };
            Rows = new RowsCollection(this);
        }

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows { get; }
        internal DataTable Table => view?.Table;
        internal UltraGridBand Band => DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;

        /// <summary>A DataTable (its DefaultView), a DataView or an UltraDataSource. Setting it
        /// raises InitializeLayout, then InitializeRow for each row.</summary>
        public object DataSource
        {
            get => dataSource;
            set => Bind(value);
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void Bind(object value)
        {
            if (view != null) view.ListChanged -= OnListChanged;
            if (dataSource is UltraDataSource oldSource) oldSource.Filled -= OnSourceFilled;
            var oldTable = view?.Table;
            dataSource = value;
            if (value is UltraDataSource source) source.Filled += OnSourceFilled;
            // Any other source, such as a plain list or a BindingSource, leaves view null here, so
            // the bands are cleared and the grid shows no rows, unlike Infragistics, which binds
            // any IList, IListSource or IBindingList.
            view = value as DataView ?? (value as DataTable)?.DefaultView ?? (value as UltraDataSource)?.Table.DefaultView;
            binding = true;
            try
            {
                BuildBand(oldTable);
                rowMap = new Dictionary<DataRow, UltraGridRow>();
                SelectedRowList.Clear();
                dirty = true;
                EnsureRows(false);
            }
            finally { binding = false; }
            if (view != null) view.ListChanged += OnListChanged;
            OnBound();
            if (view != null)
            {
                OnInitializeLayout(new InitializeLayoutEventArgs(DisplayLayout));
                foreach (var row in sortedRows.ToList()) OnInitializeRow(new InitializeRowEventArgs(row, false));
            }
            RefreshDisplay();
        }

        /// <summary>The bound UltraDataSource got columns or rows: bound again to show them.</summary>
        private void OnSourceFilled(object sender, EventArgs e) => Bind(sender);

        /// <summary>Makes band 0 match the bound table. The same table keeps its band; another
        /// table gets a new band that takes the display settings of columns with the same key.</summary>
        private void BuildBand(DataTable oldTable)
        {
            var old = Band;
            if (view == null)
            {
                DisplayLayout.Bands.Clear();
                return;
            }
            var table = view.Table;
            UltraGridBand band;
            if (old != null && oldTable == table) band = old;
            else
            {
                band = new UltraGridBand(table.TableName, -1);
                if (old != null) band.Override.CopyFromBand(old.Override);
            }
            var kept = band.Columns.ToList();
            band.Columns.Clear();
            int i = 0;
            foreach (DataColumn dc in table.Columns)
            {
                var c = kept.FirstOrDefault(k => string.Equals(k.Key, dc.ColumnName, StringComparison.OrdinalIgnoreCase));
                if (c == null)
                {
                    c = new UltraGridColumn(dc.ColumnName);
                    // The header shows the DataColumn's caption where it has one of its own.
                    if (dc.Caption != dc.ColumnName) c.Header.caption = dc.Caption;
                    var prior = band == old ? null : old?.Columns.Find(dc.ColumnName);
                    if (prior != null) c.CopyDisplayFrom(prior);
                    else c.Header.visiblePosition = i;
                }
                c.dataType = dc.DataType;
                c.readOnly = dc.ReadOnly || dc.Expression.Length > 0;
                band.Columns.Add(c);
                i++;
            }
            band.SortedColumns.RemoveAll(c => !band.Columns.Contains(c));
            DisplayLayout.Bands.Replace(0, band);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            dirty = true;
            if (!IsHandleCreated) return;
            if (InvokeRequired || !binding)
            {
                lock (SelectedRowList)
                {
                    if (refreshPosted) return;
                    refreshPosted = true;
                }
                try { BeginInvoke((Action)(() => { refreshPosted = false; RefreshDisplay(); })); }
                catch (InvalidOperationException) { refreshPosted = false; }
            }
        }

        internal List<UltraGridRow> SortedRows { get { EnsureRows(true); return sortedRows; } }
        internal List<UltraGridRow> VisibleRows { get { EnsureRows(true); return visibleRows; } }

        /// <summary>Reads the view again when it changed: new rows get InitializeRow.</summary>
        internal void EnsureRows(bool initializeNew)
        {
            if (!dirty) return;
            dirty = false;
            var band = Band;
            var list = new List<UltraGridRow>();
            var added = new List<UltraGridRow>();
            var map = new Dictionary<DataRow, UltraGridRow>();
            if (view != null && band != null)
            {
                foreach (DataRowView drv in view)
                {
                    var dr = drv.Row;
                    if (map.ContainsKey(dr)) continue;
                    if (!rowMap.TryGetValue(dr, out var r))
                    {
                        r = new UltraGridRow(this, band, dr);
                        added.Add(r);
                    }
                    map[dr] = r;
                    list.Add(r);
                }
            }
            rowMap = map;
            SelectedRowList.RemoveAll(r => !map.ContainsKey(r.DataRow));
            sortedRows = Sort(band, list);
            visibleRows = band == null ? new List<UltraGridRow>() : sortedRows.Where(r => band.ColumnFilters.Passes(r)).ToList();
            if (initializeNew)
                foreach (var r in added) OnInitializeRow(new InitializeRowEventArgs(r, false));
        }

        /// <summary>Sorts by the band's sorted columns (each through its SortComparer, which gets
        /// the two UltraGridCells, when set); rows that compare equal keep the view's order.</summary>
        private static List<UltraGridRow> Sort(UltraGridBand band, List<UltraGridRow> rows)
        {
            if (band == null || band.SortedColumns.Count == 0) return rows;
            var keys = band.SortedColumns.ToList();
            var indexed = rows.Select((r, i) => new KeyValuePair<int, UltraGridRow>(i, r)).ToList();
            indexed.Sort((a, b) =>
            {
                foreach (var col in keys)
                {
                    int c = col.SortComparer != null
                        ? col.SortComparer.Compare(a.Value.Cells[col], b.Value.Cells[col])
                        : CompareValues(a.Value.Cells[col].Value, b.Value.Cells[col].Value);
                    if (c != 0) return col.sortIndicator == SortIndicator.Descending ? -c : c;
                }
                return a.Key.CompareTo(b.Key);
            });
            return indexed.Select(p => p.Value).ToList();
        }

        internal static int CompareValues(object x, object y)
        {
            bool nx = x == null || x == DBNull.Value, ny = y == null || y == DBNull.Value;
            if (nx || ny) return nx == ny ? 0 : nx ? -1 : 1;
            if (x is string sx && y is string sy) return string.Compare(sx, sy, StringComparison.CurrentCultureIgnoreCase);
            if (x.GetType() == y.GetType() && x is IComparable cx) return cx.CompareTo(y);
            return string.Compare(Convert.ToString(x, CultureInfo.CurrentCulture), Convert.ToString(y, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        // ---- changes from the model ----

        /// <summary>Sort, filter or column settings of a band changed.</summary>
        internal virtual void OnBandChanged(UltraGridBand band)
        {
            dirty = true;
            OnColumnsChanged();
            RefreshDisplay();
        }

        internal void OnLayoutReplaced()
        {
            dirty = true;
            OnColumnsChanged();
            SyncStyles();
            RefreshDisplay();
        }

        internal virtual void OnColumnsChanged() { }
        internal virtual void SyncStyles() { }
        internal virtual void RefreshDisplay() { EnsureRows(true); }
        internal virtual void InvalidateRow(UltraGridRow row) { }
        internal virtual void OnBound() { }

        internal bool IsSelected(UltraGridRow row) => SelectedRowList.Contains(row);

        internal virtual void SetSelected(UltraGridRow row, bool selected)
        {
            if (selected && !SelectedRowList.Contains(row)) SelectedRowList.Add(row);
            if (!selected) SelectedRowList.Remove(row);
        }

        /// <summary>Deletes the rows' data rows and raises AfterRowsDeleted.</summary>
        internal void DeleteRows(IEnumerable<UltraGridRow> rows)
        {
            // No BeforeRowsDeleted event is raised and no confirmation prompt is shown before
            // deleting in this stub; Infragistics raises BeforeRowsDeleted first, and a handler
            // can cancel the delete or turn off the prompt.
            var list = rows.ToList();
            if (list.Count == 0) return;
            foreach (var r in list)
            {
                SelectedRowList.Remove(r);
                if (r.DataRow.RowState != DataRowState.Deleted && r.DataRow.RowState != DataRowState.Detached)
                    r.DataRow.Delete();
            }
            dirty = true;
            RefreshDisplay();
            OnAfterRowsDeleted(EventArgs.Empty);
        }

        /// <summary>Writes a cell's value into its data row between BeforeCellUpdate and
        /// AfterCellUpdate; an unchanged value is not written.</summary>
        internal void SetCellValue(UltraGridCell cell, object value)
        {
            var old = cell.Value;
            if (value == null) value = DBNull.Value;
            if (Equals(old, value) || (value is string s && !(old is string) && old != DBNull.Value && s == cell.Text)) return;
            var before = new BeforeCellUpdateEventArgs(cell, value);
            OnBeforeCellUpdate(before);
            if (before.Cancel) return;
            if (value is string text && text.Length == 0 && cell.Column.DataType != typeof(string)) value = DBNull.Value;
            cell.Row.DataRow[cell.Column.Key] = value;
            OnAfterCellUpdate(new CellEventArgs(cell));
        }

        /// <summary>Adds a data row holding one typed value (the template add-row) and raises
        /// AfterRowUpdate for it.</summary>
        internal UltraGridRow AddNewRow(UltraGridColumn column, object value)
        {
            // Only AfterRowUpdate is raised for the new row in this stub; Infragistics also raises
            // BeforeRowInsert and AfterRowInsert when the template add-row becomes a data row.
            var table = Table;
            if (table == null) return null;
            var dr = table.NewRow();
            if (value is string text && text.Length == 0 && column.DataType != typeof(string)) value = DBNull.Value;
            dr[column.Key] = value ?? DBNull.Value;
            table.Rows.Add(dr);
            dirty = true;
            EnsureRows(true);
            rowMap.TryGetValue(dr, out var row);
            RefreshDisplay();
            if (row != null) OnAfterRowUpdate(new RowEventArgs(row));
            return row;
        }

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { }
        protected virtual void OnInitializeRow(InitializeRowEventArgs e) { }
        protected virtual void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e) { }
        protected virtual void OnAfterCellUpdate(CellEventArgs e) { }
        protected virtual void OnAfterRowUpdate(RowEventArgs e) { }
        protected virtual void OnAfterRowsDeleted(EventArgs e) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && view != null) view.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }
    }
}
