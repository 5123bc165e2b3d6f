// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid), written for NESSviewer:
// the display layout (overrides, bands, columns, headers, column filters) and its XML form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// The grid's layout: appearance, overrides and bands. Column order, width, visibility,
    /// caption, sort and filters are saved to and loaded from XML.
    /// </summary>
    public class UltraGridLayout
    {
        private Appearance appearance;
        private ViewStyleBand viewStyleBand = ViewStyleBand.Vertical;
        internal UltraGridBase Grid;

        public UltraGridLayout()
        {
            Override = new UltraGridOverride(this);
            GroupByBox = new GroupByBox(this);
            Bands = new BandsCollection(this);
            Appearance = new Appearance();
        }

        public Appearance Appearance
        {
            get => appearance;
            set
            {
                if (appearance != null) appearance.Changed -= OnPartChanged;
                appearance = value ?? new Appearance();
                appearance.Changed += OnPartChanged;
                OnPartChanged(this, EventArgs.Empty);
            }
        }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; private set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand
        {
            get => viewStyleBand;
            set { viewStyleBand = value; OnPartChanged(this, EventArgs.Empty); }
        }
        public BandsCollection Bands { get; }
        /// <summary>The designer adds its bands through this; they are the same bands.</summary>
        public BandsCollection BandsSerializer => Bands;

        internal void OnPartChanged(object sender, EventArgs e) => Grid?.SyncStyles();

        /// <summary>Group-by is not offered by this stand-in, so there is no grouping to clear.</summary>
        public void ClearGroupByColumns() { }

        // ---- copies ----

        public UltraGridLayout Clone(PropertyCategories categories)
        {
            var copy = new UltraGridLayout();
            copy.CopyFrom(this, categories);
            return copy;
        }

        /// <summary>Takes the other layout's appearance, overrides and column settings.</summary>
        public void CopyFrom(UltraGridLayout source, PropertyCategories categories)
        {
            // The categories argument is never read, so every setting and all band and column data
            // are copied whatever is asked for, whereas Infragistics copies only the chosen
            // property categories; Clone passes its categories here and so also copies everything.
            Appearance = source.Appearance;
            BorderStyle = source.BorderStyle;
            CaptionVisible = source.CaptionVisible;
            MaxColScrollRegions = source.MaxColScrollRegions;
            MaxRowScrollRegions = source.MaxRowScrollRegions;
            ScrollBounds = source.ScrollBounds;
            ScrollStyle = source.ScrollStyle;
            GroupByBox.CopyFrom(source.GroupByBox);
            Override.CopyFrom(source.Override);
            viewStyleBand = source.viewStyleBand;
            for (int i = 0; i < source.Bands.Count; i++)
            {
                var from = source.Bands[i];
                var to = i < Bands.Count ? Bands[i] : null;
                if (to == null)
                {
                    to = new UltraGridBand(from.Key, -1);
                    Bands.Add(to);
                }
                to.CopyFrom(from);
            }
            Grid?.OnLayoutReplaced();
        }

        /// <summary>Back to defaults: plain appearance and overrides; columns shown in data order,
        /// unsorted and unfiltered.</summary>
        public void Reset()
        {
            Appearance = new Appearance();
            BorderStyle = UIElementBorderStyle.Default;
            CaptionVisible = DefaultableBoolean.Default;
            GroupByBox.CopyFrom(new GroupByBox(this));
            Override.CopyFrom(new UltraGridOverride(this));
            viewStyleBand = ViewStyleBand.Vertical;
            foreach (var band in Bands) band.Reset();
            Grid?.OnLayoutReplaced();
        }

        // ---- XML ----

        public void SaveAsXml(string path)
        {
            using (var stream = File.Create(path)) SaveAsXml(stream);
        }

        public void SaveAsXml(Stream stream) => ToXml().Save(stream);

        public void LoadFromXml(string path)
        {
            using (var stream = File.OpenRead(path)) LoadFromXml(stream);
        }

        /// <summary>
        /// Applies a saved layout to the columns with the same keys; a saved band or column the
        /// grid does not have yet is created, and is matched when data is bound.
        /// </summary>
        public void LoadFromXml(Stream stream)
        {
            var root = XDocument.Load(stream).Root;
            var bandElements = root.Elements("Band").ToList();
            for (int i = 0; i < bandElements.Count; i++)
            {
                var be = bandElements[i];
                var band = i < Bands.Count ? Bands[i] : null;
                if (band == null)
                {
                    band = new UltraGridBand((string)be.Attribute("Key") ?? "", -1);
                    Bands.Add(band);
                }
                band.FromXml(be);
            }
            Grid?.OnLayoutReplaced();
        }

        /// <summary>
        /// Only bands and their columns are written here (key, caption, hidden, width, position,
        /// sort and filters); the layout's appearance, overrides, border, scroll and group-by
        /// settings are left out, whereas Infragistics' SaveAsXml writes the whole layout in its
        /// own schema, so a file saved by one is not read by the other.
        /// </summary>
        internal XDocument ToXml()
        {
            return new XDocument(new XElement("UltraGridLayout",
                new XAttribute("Version", 1),
                Bands.Select(b => b.ToXml())));
        }
    }

    /// <summary>The box above the grid that shows the group-by prompt.</summary>
    public class GroupByBox
    {
        private readonly UltraGridLayout layout;
        private string prompt;
        private bool hidden;
        internal GroupByBox(UltraGridLayout layout) { this.layout = layout; }

        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public string Prompt
        {
            get => prompt;
            set { prompt = value; layout.OnPartChanged(this, EventArgs.Empty); }
        }
        public bool Hidden
        {
            get => hidden;
            set { hidden = value; layout.OnPartChanged(this, EventArgs.Empty); }
        }

        internal void CopyFrom(GroupByBox o)
        {
            Appearance = o.Appearance;
            BandLabelAppearance = o.BandLabelAppearance;
            PromptAppearance = o.PromptAppearance;
            BorderStyle = o.BorderStyle;
            prompt = o.prompt;
            hidden = o.hidden;
        }
    }

    /// <summary>Behaviour and appearance shared by the rows and cells of a layout or a band.</summary>
    public class UltraGridOverride
    {
        private readonly UltraGridLayout layout;
        private readonly Dictionary<string, Appearance> appearances = new Dictionary<string, Appearance>();
        private CellClickAction cellClickAction;
        private DefaultableBoolean cellMultiLine, allowRowFiltering, rowSelectors;
        private AllowAddNew allowAddNew;

        private readonly UltraGridBand band;
        internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }
        internal UltraGridOverride(UltraGridBand band) { this.band = band; }

        private Appearance Get(string name)
        {
            if (!appearances.TryGetValue(name, out var a))
            {
                a = new Appearance();
                a.Changed += Changed;
                appearances[name] = a;
            }
            return a;
        }

        private void Set(string name, Appearance value)
        {
            if (appearances.TryGetValue(name, out var old)) old.Changed -= Changed;
            value = value ?? new Appearance();
            value.Changed += Changed;
            appearances[name] = value;
            Changed(this, EventArgs.Empty);
        }

        private void Changed(object sender, EventArgs e) => (layout ?? band?.Layout)?.OnPartChanged(this, e);

        internal bool HasAppearance(string name) => appearances.ContainsKey(name);

        public Appearance ActiveCellAppearance { get => Get(nameof(ActiveCellAppearance)); set => Set(nameof(ActiveCellAppearance), value); }
        public Appearance ActiveRowAppearance { get => Get(nameof(ActiveRowAppearance)); set => Set(nameof(ActiveRowAppearance), value); }
        public Appearance CardAreaAppearance { get => Get(nameof(CardAreaAppearance)); set => Set(nameof(CardAreaAppearance), value); }
        public Appearance CellAppearance { get => Get(nameof(CellAppearance)); set => Set(nameof(CellAppearance), value); }
        public Appearance GroupByRowAppearance { get => Get(nameof(GroupByRowAppearance)); set => Set(nameof(GroupByRowAppearance), value); }
        public Appearance HeaderAppearance { get => Get(nameof(HeaderAppearance)); set => Set(nameof(HeaderAppearance), value); }
        public Appearance RowAppearance { get => Get(nameof(RowAppearance)); set => Set(nameof(RowAppearance), value); }
        public Appearance TemplateAddRowAppearance { get => Get(nameof(TemplateAddRowAppearance)); set => Set(nameof(TemplateAddRowAppearance), value); }
        /// <summary>Every other row; set by grid presets.</summary>
        internal Appearance RowAlternateAppearance { get => Get(nameof(RowAlternateAppearance)); set => Set(nameof(RowAlternateAppearance), value); }

        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction
        {
            get => cellClickAction;
            set { cellClickAction = value; Changed(this, EventArgs.Empty); }
        }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors
        {
            get => rowSelectors;
            set { rowSelectors = value; Changed(this, EventArgs.Empty); }
        }
        public DefaultableBoolean CellMultiLine
        {
            get => cellMultiLine;
            set { cellMultiLine = value; Changed(this, EventArgs.Empty); }
        }
        public AllowAddNew AllowAddNew
        {
            get => allowAddNew;
            set { allowAddNew = value; Changed(this, EventArgs.Empty); }
        }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public DefaultableBoolean AllowRowFiltering
        {
            get => allowRowFiltering;
            set { allowRowFiltering = value; Changed(this, EventArgs.Empty); }
        }
        public SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider FilterUIProvider { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public RowSizing RowSizing { get; set; }
        public RowSizingArea RowSizingArea { get; set; }

        internal void CopyFromBand(UltraGridOverride o) => CopyFrom(o);

        internal void CopyFrom(UltraGridOverride o)
        {
            foreach (var a in appearances.Values) a.Changed -= Changed;
            appearances.Clear();
            foreach (var kv in o.appearances)
            {
                kv.Value.Changed += Changed;
                appearances[kv.Key] = kv.Value;
            }
            BorderStyleCell = o.BorderStyleCell;
            BorderStyleRow = o.BorderStyleRow;
            cellClickAction = o.cellClickAction;
            CellPadding = o.CellPadding;
            HeaderClickAction = o.HeaderClickAction;
            HeaderStyle = o.HeaderStyle;
            rowSelectors = o.rowSelectors;
            cellMultiLine = o.cellMultiLine;
            allowAddNew = o.allowAddNew;
            AllowMultiCellOperations = o.AllowMultiCellOperations;
            allowRowFiltering = o.allowRowFiltering;
            FilterUIProvider = o.FilterUIProvider;
            RowSelectorHeaderStyle = o.RowSelectorHeaderStyle;
            SelectTypeCell = o.SelectTypeCell;
            RowSizing = o.RowSizing;
            RowSizingArea = o.RowSizingArea;
        }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private readonly UltraGridLayout layout;
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public UltraGridBand this[int index] => bands[index];
        public int Count => bands.Count;

        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            bands.Add(band);
        }

        internal void Clear() => bands.Clear();
        internal void Replace(int index, UltraGridBand band)
        {
            band.Layout = layout;
            if (index < bands.Count) bands[index] = band; else bands.Add(band);
        }

        public IEnumerator<UltraGridBand> GetEnumerator() => bands.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A level of data in the grid: its columns, overrides, sort and filters.</summary>
    public class UltraGridBand
    {
        internal UltraGridLayout Layout;
        /// <summary>Columns sorted on, first key first.</summary>
        internal readonly List<UltraGridColumn> SortedColumns = new List<UltraGridColumn>();

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
            Override = new UltraGridOverride(this);
        }

        public string Key { get; internal set; }
        public ColumnsCollection Columns { get; }
        public ColumnFiltersCollection ColumnFilters { get; }
        public UltraGridOverride Override { get; }

        internal void Changed() => Layout?.Grid?.OnBandChanged(this);

        internal void SetSort(UltraGridColumn column, SortIndicator indicator, bool add)
        {
            if (!add)
            {
                foreach (var c in SortedColumns) if (c != column) c.sortIndicator = SortIndicator.None;
                SortedColumns.Clear();
            }
            SortedColumns.Remove(column);
            column.sortIndicator = indicator;
            if (indicator == SortIndicator.Ascending || indicator == SortIndicator.Descending)
                SortedColumns.Add(column);
            Changed();
        }

        internal void Reset()
        {
            int i = 0;
            foreach (var c in Columns)
            {
                c.hidden = false;
                c.width = 0;
                c.Header.caption = null;
                c.Header.visiblePosition = i++;
                c.sortIndicator = SortIndicator.None;
            }
            SortedColumns.Clear();
            ColumnFilters.Clear();
            Changed();
        }

        internal void CopyFrom(UltraGridBand from)
        {
            foreach (var fc in from.Columns)
            {
                var c = Columns.Find(fc.Key);
                if (c == null)
                {
                    c = new UltraGridColumn(fc.Key) { dataType = fc.dataType };
                    Columns.Add(c);
                }
                c.hidden = fc.hidden;
                c.width = fc.width;
                c.Header.caption = fc.Header.caption;
                c.Header.visiblePosition = fc.Header.visiblePosition;
                c.sortIndicator = fc.sortIndicator;
                var filter = ColumnFilters[c];
                filter.Conditions.Clear();
                filter.LogicalOperator = from.ColumnFilters[fc].LogicalOperator;
                foreach (var cond in from.ColumnFilters[fc].FilterConditions)
                    filter.Conditions.Add(new FilterCondition(cond.ComparisionOperator, cond.CompareValue));
            }
            SortedColumns.Clear();
            foreach (var fc in from.SortedColumns)
                if (Columns.Exists(fc.Key)) SortedColumns.Add(Columns[fc.Key]);
            Changed();
        }

        internal XElement ToXml()
        {
            return new XElement("Band", new XAttribute("Key", Key ?? ""),
                Columns.Select(c =>
                {
                    var filter = ColumnFilters[c];
                    var e = new XElement("Column",
                        new XAttribute("Key", c.Key),
                        new XAttribute("Caption", c.Header.Caption),
                        new XAttribute("Hidden", c.hidden),
                        new XAttribute("Width", c.Width),
                        new XAttribute("VisiblePosition", c.Header.VisiblePosition),
                        new XAttribute("SortIndicator", c.sortIndicator),
                        new XAttribute("SortPosition", SortedColumns.IndexOf(c)));
                    if (filter.FilterConditions.Count > 0)
                        e.Add(new XElement("Filter", new XAttribute("LogicalOperator", filter.LogicalOperator),
                            filter.FilterConditions.Select(f => new XElement("Condition",
                                new XAttribute("Operator", f.ComparisionOperator),
                                new XAttribute("Value", Convert.ToString(f.CompareValue, CultureInfo.InvariantCulture) ?? ""))))); 
                    return e;
                }));
        }

        internal void FromXml(XElement be)
        {
            var sorted = new List<KeyValuePair<int, UltraGridColumn>>();
            foreach (var ce in be.Elements("Column"))
            {
                string key = (string)ce.Attribute("Key");
                if (key == null) continue;
                UltraGridColumn c;
                if (Columns.Exists(key)) c = Columns[key];
                else
                {
                    c = new UltraGridColumn(key);
                    Columns.Add(c);
                }
                var caption = (string)ce.Attribute("Caption");
                c.Header.caption = caption == key ? null : caption;
                c.hidden = (bool?)ce.Attribute("Hidden") ?? false;
                c.width = (int?)ce.Attribute("Width") ?? 0;
                c.Header.visiblePosition = (int?)ce.Attribute("VisiblePosition") ?? c.Header.visiblePosition;
                c.sortIndicator = Enum.TryParse((string)ce.Attribute("SortIndicator"), out SortIndicator si) ? si : SortIndicator.None;
                int sortPosition = (int?)ce.Attribute("SortPosition") ?? -1;
                if (sortPosition >= 0 && (c.sortIndicator == SortIndicator.Ascending || c.sortIndicator == SortIndicator.Descending))
                    sorted.Add(new KeyValuePair<int, UltraGridColumn>(sortPosition, c));
                var filter = ColumnFilters[c];
                filter.Conditions.Clear();
                var fe = ce.Element("Filter");
                if (fe != null)
                {
                    filter.LogicalOperator = Enum.TryParse((string)fe.Attribute("LogicalOperator"), out FilterLogicalOperator lo) ? lo : FilterLogicalOperator.And;
                    foreach (var cond in fe.Elements("Condition"))
                        if (Enum.TryParse((string)cond.Attribute("Operator"), out FilterComparisionOperator op))
                            filter.Conditions.Add(new FilterCondition(op, (string)cond.Attribute("Value")));
                }
            }
            SortedColumns.Clear();
            SortedColumns.AddRange(sorted.OrderBy(p => p.Key).Select(p => p.Value));
            Changed();
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public UltraGridColumn this[string key]
        {
            get
            {
                var c = Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, nameof(key));
                return c;
            }
        }
        public UltraGridColumn this[int index] => columns[index];
        public int Count => columns.Count;
        public bool Exists(string key) => Find(key) != null;

        internal UltraGridColumn Find(string key) =>
            columns.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

        public void AddRange(object[] items)
        {
            foreach (UltraGridColumn c in items) Add(c);
        }

        internal void Clear() => columns.Clear();
        internal bool Contains(UltraGridColumn column) => columns.Contains(column);

        internal void Add(UltraGridColumn column)
        {
            column.Band = band;
            column.Index = columns.Count;
            columns.Add(column);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A column of the band, bound by key to a column of the data.</summary>
    public class UltraGridColumn
    {
        internal bool hidden;
        internal int width;
        internal SortIndicator sortIndicator;
        private ColumnStyle style;
        private object editorComponent;
        private DateTimeEditor dateTimeEditor;
        internal Type dataType = typeof(string);
        internal bool readOnly;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
            CellAppearance = new Appearance();
        }

        public string Key { get; }
        public int Index { get; internal set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; }
        public Type DataType => dataType;

        public bool Hidden
        {
            get => hidden;
            set { hidden = value; Changed(); }
        }
        public int Width
        {
            get => width > 0 ? width : 100;
            set { width = value; Changed(); }
        }
        public ColumnStyle Style
        {
            get => style;
            set { style = value; Changed(); }
        }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public Appearance CellAppearance { get; set; }
        /// <summary>The control that shows the column's cells (a formatted link label shows markup
        /// as its plain text).</summary>
        public object EditorComponent
        {
            get => editorComponent;
            set { editorComponent = value; Changed(); }
        }
        /// <summary>The column's editor: a DateTimeEditor for date columns.</summary>
        public object Editor
        {
            get
            {
                if (dataType != typeof(DateTime)) return null;
                return dateTimeEditor ?? (dateTimeEditor = new DateTimeEditor());
            }
        }
        /// <summary>Compares two UltraGridCells of this column when the grid sorts by it.</summary>
        public IComparer SortComparer { get; set; }
        public SortIndicator SortIndicator
        {
            get => sortIndicator;
            set
            {
                if (Band != null) Band.SetSort(this, value, true);
                else sortIndicator = value;
            }
        }

        internal void Changed() => Band?.Changed();

        /// <summary>Takes what another column with this key shows and how.</summary>
        internal void CopyDisplayFrom(UltraGridColumn o)
        {
            hidden = o.hidden;
            width = o.width;
            Header.caption = o.Header.caption;
            Header.visiblePosition = o.Header.visiblePosition;
            Header.Appearance = o.Header.Appearance;
            style = o.style;
            ButtonDisplayStyle = o.ButtonDisplayStyle;
            CellAppearance = o.CellAppearance;
            editorComponent = o.editorComponent;
            SortComparer = o.SortComparer;
        }
    }

    public class ColumnHeader
    {
        internal string caption;
        internal int visiblePosition;
        internal ColumnHeader(UltraGridColumn column)
        {
            Column = column;
            Appearance = new Appearance();
        }

        public UltraGridColumn Column { get; }
        public string Caption
        {
            get => caption ?? Column.Key;
            set { caption = value; Column.Changed(); }
        }
        /// <summary>The column's place among the band's columns; setting it moves the column and
        /// shifts the others.</summary>
        public int VisiblePosition
        {
            get => visiblePosition;
            set
            {
                var band = Column.Band;
                if (band == null) { visiblePosition = value; return; }
                var order = band.Columns.Where(c => c != Column).OrderBy(c => c.Header.visiblePosition).ThenBy(c => c.Index).ToList();
                order.Insert(Math.Max(0, Math.Min(value, order.Count)), Column);
                for (int i = 0; i < order.Count; i++) order[i].Header.visiblePosition = i;
                Column.Changed();
            }
        }
        public Appearance Appearance { get; set; }
    }

    // ---- column filters ----

    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        private readonly UltraGridBand band;
        private readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

        public ColumnFilter this[UltraGridColumn column] => this[column.Key];
        public ColumnFilter this[string key]
        {
            get
            {
                if (!filters.TryGetValue(key, out var f))
                {
                    f = new ColumnFilter(band, band.Columns[key]);
                    filters[key] = f;
                }
                return f;
            }
        }

        /// <summary>The filters that hold conditions.</summary>
        public int Count => filters.Values.Count(f => f.Conditions.Count > 0);

        public void ClearAllFilters()
        {
            Clear();
            band.Changed();
        }

        internal void Clear()
        {
            foreach (var f in filters.Values) f.Conditions.Clear();
        }

        internal bool Passes(UltraGridRow row)
        {
            foreach (var f in filters.Values)
                if (f.Conditions.Count > 0 && !f.Passes(row)) return false;
            return true;
        }

        public IEnumerator<ColumnFilter> GetEnumerator() =>
            filters.Values.Where(f => f.Conditions.Count > 0).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnFilter
    {
        private readonly UltraGridBand band;
        internal readonly List<FilterCondition> Conditions = new List<FilterCondition>();

        internal ColumnFilter(UltraGridBand band, UltraGridColumn column)
        {
            this.band = band;
            Column = column;
            FilterConditions = new FilterConditionsCollection(this);
        }

        public UltraGridColumn Column { get; }
        public FilterConditionsCollection FilterConditions { get; }
        public FilterLogicalOperator LogicalOperator { get; set; }

        public void ClearFilterConditions()
        {
            Conditions.Clear();
            band.Changed();
        }

        internal void Changed() => band.Changed();

        internal bool Passes(UltraGridRow row)
        {
            var cell = row.Cells[Column.Key];
            if (LogicalOperator == FilterLogicalOperator.Or) return Conditions.Any(c => c.Matches(cell));
            return Conditions.All(c => c.Matches(cell));
        }
    }

    public class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        private readonly ColumnFilter filter;
        internal FilterConditionsCollection(ColumnFilter filter) { this.filter = filter; }

        public int Count => filter.Conditions.Count;
        public FilterCondition this[int index] => filter.Conditions[index];

        public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            var c = new FilterCondition(comparisionOperator, compareValue);
            filter.Conditions.Add(c);
            filter.Changed();
            return c;
        }

        public void Clear()
        {
            filter.Conditions.Clear();
            filter.Changed();
        }

        public IEnumerator<FilterCondition> GetEnumerator() => filter.Conditions.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            ComparisionOperator = comparisionOperator;
            CompareValue = compareValue;
        }

        public FilterComparisionOperator ComparisionOperator { get; }
        public object CompareValue { get; }

        /// <summary>Compares the cell with the value: as text for the text operators, otherwise as
        /// the column's type when the value converts to it.</summary>
        internal bool Matches(UltraGridCell cell)
        {
            string text = cell.Text ?? "";
            string other = Convert.ToString(CompareValue, CultureInfo.CurrentCulture) ?? "";
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Contains: return text.IndexOf(other, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterComparisionOperator.DoesNotContain: return text.IndexOf(other, StringComparison.CurrentCultureIgnoreCase) < 0;
                case FilterComparisionOperator.StartsWith: return text.StartsWith(other, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.EndsWith: return text.EndsWith(other, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.Like:
                    var pattern = "^" + System.Text.RegularExpressions.Regex.Escape(other).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                    return System.Text.RegularExpressions.Regex.IsMatch(text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            int cmp = Compare(cell, other);
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return cmp == 0;
                case FilterComparisionOperator.NotEquals: return cmp != 0;
                case FilterComparisionOperator.LessThan: return cmp < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return cmp <= 0;
                case FilterComparisionOperator.GreaterThan: return cmp > 0;
                // Every operator not named in the two switches ends here as greater-or-equal,
                // whereas Infragistics gives its other operators, such as NotLike or Match, tests
                // of their own.
                default: return cmp >= 0;
            }
        }

        private int Compare(UltraGridCell cell, string other)
        {
            var value = cell.Value;
            if (value != null && value != DBNull.Value && !(value is string))
            {
                try
                {
                    var converted = CompareValue != null && CompareValue.GetType() == value.GetType()
                        ? CompareValue
                        : Convert.ChangeType(other, value.GetType(), CultureInfo.CurrentCulture);
                    return System.Collections.Comparer.Default.Compare(value, converted);
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            return string.Compare(cell.Text ?? "", other, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
