// Stand-in for the Infragistics grid's data source (Infragistics.Win.UltraWinDataSource), written
// for NESSviewer: a designer-filled list of rows that the combo boxes bind to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize
    {
        private DataTable table;

        public UltraDataSource() { Band = new UltraDataBand(this); Rows = new UltraDataRowsCollection(this); }
        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        /// <summary>
        /// AllowAdd and AllowDelete are stored only and nothing here reads them, unlike
        /// Infragistics, where they decide whether bound controls may add or delete rows.
        /// </summary>
        public bool AllowAdd { get; set; }
        public bool AllowDelete { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Raised when the designer adds columns or rows, so that a control bound
        /// before then shows them.</summary>
        internal event EventHandler Filled;

        internal void Changed()
        {
            table = null;
            Filled?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The rows as a table with one column per band column.</summary>
        internal DataTable Table
        {
            get
            {
                if (table != null) return table;
                table = new DataTable();
                foreach (var c in Band.Columns) table.Columns.Add(c.Key, c.DataType);
                foreach (var r in Rows)
                {
                    var dr = table.NewRow();
                    foreach (var kv in r.Values)
                        if (table.Columns.Contains(kv.Key)) dr[kv.Key] = kv.Value ?? DBNull.Value;
                    table.Rows.Add(dr);
                }
                return table;
            }
        }
    }

    public class UltraDataBand
    {
        internal UltraDataBand(UltraDataSource source) { Columns = new UltraDataColumnsCollection(source); }
        public UltraDataColumnsCollection Columns { get; }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly List<UltraDataColumn> columns = new List<UltraDataColumn>();
        private readonly UltraDataSource source;
        internal UltraDataColumnsCollection(UltraDataSource source) { this.source = source; }

        public void AddRange(object[] items)
        {
            foreach (UltraDataColumn c in items) columns.Add(c);
            source.Changed();
        }

        public int Count => columns.Count;
        public IEnumerator<UltraDataColumn> GetEnumerator() => columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraDataRow
    {
        internal readonly List<KeyValuePair<string, object>> Values = new List<KeyValuePair<string, object>>();

        /// <summary>Column key and value pairs: key, value, key, value...</summary>
        public UltraDataRow(object[] keysAndValues)
        {
            for (int i = 0; i + 1 < keysAndValues.Length; i += 2)
                Values.Add(new KeyValuePair<string, object>((string)keysAndValues[i], keysAndValues[i + 1]));
        }
    }

    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly List<UltraDataRow> rows = new List<UltraDataRow>();
        private readonly UltraDataSource source;
        internal UltraDataRowsCollection(UltraDataSource source) { this.source = source; }

        public void AddRange(object[] items)
        {
            foreach (UltraDataRow r in items) rows.Add(r);
            source.Changed();
        }

        public int Count => rows.Count;
        public IEnumerator<UltraDataRow> GetEnumerator() => rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
