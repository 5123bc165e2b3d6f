// Stand-in for the Infragistics grid Excel exporter (Infragistics.Win.UltraWinGrid.ExcelExport),
// written for NESSviewer, on ClosedXML through the Documents.Excel stand-in: it writes a grid as
// shown (visible columns in their order under their captions, the rows its filters let through)
// into a worksheet, raising the exporter's events so handlers can move or replace what is written.
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using Infragistics.Documents.Excel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public enum ExportFormattingOptions { None, All }

    public delegate void CellExportingEventHandler(object sender, CellExportingEventArgs e);
    public delegate void RowExportedEventHandler(object sender, RowExportedEventArgs e);
    public delegate void ExportStartedEventHandler(object sender, ExportStartedEventArgs e);
    public delegate void ExportEndedEventHandler(object sender, ExportEndedEventArgs e);

    /// <summary>Where the exporter stands: handlers may move CurrentRowIndex/CurrentColumnIndex,
    /// and the export goes on from there.</summary>
    public class ExcelExportEventArgs : EventArgs
    {
        internal ExcelExportEventArgs(Worksheet worksheet, int rowIndex, int columnIndex)
        {
            CurrentWorksheet = worksheet;
            CurrentRowIndex = rowIndex;
            CurrentColumnIndex = columnIndex;
        }

        public Workbook Workbook => CurrentWorksheet.Workbook;
        public Worksheet CurrentWorksheet { get; }
        public int CurrentRowIndex { get; set; }
        public int CurrentColumnIndex { get; set; }
    }

    public class ExportStartedEventArgs : ExcelExportEventArgs
    {
        internal ExportStartedEventArgs(Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex) { }
    }

    public class ExportEndedEventArgs : ExcelExportEventArgs
    {
        internal ExportEndedEventArgs(Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex) { }
    }

    public class RowExportedEventArgs : ExcelExportEventArgs
    {
        internal RowExportedEventArgs(Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex) { }
    }

    /// <summary>Raised before a data cell is written at CurrentRowIndex/CurrentColumnIndex;
    /// Cancel leaves the cell unwritten. A moved CurrentRowIndex moves this cell only: the row's
    /// other cells stay on their row.</summary>
    public class CellExportingEventArgs : ExcelExportEventArgs
    {
        internal CellExportingEventArgs(Worksheet worksheet, int rowIndex, int columnIndex, object gridValue) : base(worksheet, rowIndex, columnIndex)
        {
            GridValue = gridValue;
        }

        /// <summary>The cell's value in the grid (DBNull when it has none).</summary>
        public object GridValue { get; }
        public bool Cancel { get; set; }
    }

    public class UltraGridExcelExporter : Component
    {
        private static readonly Regex LinkMarkup = new Regex(@"<a\s[^>]*href", RegexOptions.IgnoreCase);

        public UltraGridExcelExporter() { }

        public UltraGridExcelExporter(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>All: the header row is bold, in the grid's header colours. None: values only.</summary>
        public ExportFormattingOptions ExportFormattingOptions { get; set; } = ExportFormattingOptions.All;

        public event CellExportingEventHandler CellExporting;
        public event RowExportedEventHandler RowExported;
        public event ExportStartedEventHandler ExportStarted;
        public event ExportEndedEventHandler ExportEnded;

        /// <summary>Exports the grid into a new workbook of one sheet and saves it to fileName.</summary>
        public Workbook ExportAsync(UltraGrid grid, string fileName)
        {
            var workbook = new Workbook();
            workbook.SetCurrentFormat(WorkbookFormat.Excel2007);
            Export(grid, workbook.Worksheets.Add("Sheet1"), 0, 0);
            workbook.Save(fileName);
            return workbook;
        }

        /// <summary>Writes the grid's header captions at (startRow, startColumn) and its filtered-in
        /// rows below them.</summary>
        public Worksheet Export(UltraGrid grid, Worksheet worksheet, int startRow, int startColumn)
        {
            var columns = grid.DisplayLayout.Bands[0].Columns
                .Where(c => !c.Hidden)
                .Select((c, i) => new { Column = c, Order = i })
                .OrderBy(p => p.Column.Header.VisiblePosition).ThenBy(p => p.Order)
                .Select(p => p.Column).ToList();
            var widths = new int[columns.Count];
            var header = grid.DisplayLayout.Override.HeaderAppearance;

            var started = new ExportStartedEventArgs(worksheet, startRow, startColumn);
            ExportStarted?.Invoke(this, started);
            int row = started.CurrentRowIndex;
            int firstColumn = started.CurrentColumnIndex;

            for (int i = 0; i < columns.Count; i++)
            {
                var caption = columns[i].Header.Caption;
                var cell = worksheet.Rows[row].Cells[firstColumn + i];
                cell.Value = caption;
                if (ExportFormattingOptions == ExportFormattingOptions.All)
                {
                    cell.Xl.Style.Font.Bold = true;
                    if (!header.BackColor.IsEmpty) cell.Xl.Style.Fill.BackgroundColor = XLColor.FromColor(header.BackColor);
                    if (!header.ForeColor.IsEmpty) cell.Xl.Style.Font.FontColor = XLColor.FromColor(header.ForeColor);
                }
                widths[i] = Math.Max(widths[i], caption?.Length ?? 0);
            }
            row++;

            foreach (var gridRow in grid.Rows.GetFilteredInNonGroupByRows())
            {
                int col = firstColumn;
                for (int i = 0; i < columns.Count; i++)
                {
                    var value = gridRow.Cells[columns[i].Key].Value ?? DBNull.Value;
                    var e = new CellExportingEventArgs(worksheet, row, col, value);
                    CellExporting?.Invoke(this, e);
                    col = e.CurrentColumnIndex;
                    if (!e.Cancel)
                    {
                        var shown = Shown(value);
                        worksheet.Rows[e.CurrentRowIndex].Cells[col].Value = shown;
                        if (shown is string s) widths[i] = Math.Max(widths[i], s.Split('\n').Max(l => l.Length));
                        else if (shown != null) widths[i] = Math.Max(widths[i], 12);
                    }
                    col++;
                }
                var exported = new RowExportedEventArgs(worksheet, row, col);
                RowExported?.Invoke(this, exported);
                row = exported.CurrentRowIndex + 1;
            }

            for (int i = 0; i < columns.Count; i++)
                worksheet.Xl.Column(firstColumn + i + 1).Width = Math.Min(60, widths[i] + 2);

            ExportEnded?.Invoke(this, new ExportEndedEventArgs(worksheet, row, firstColumn));
            return worksheet;
        }

        /// <summary>The value as the grid shows it: formatted-link markup becomes its text, other
        /// values keep their type.</summary>
        private static object Shown(object value)
        {
            if (value is DBNull) return null;
            if (value is string s && LinkMarkup.IsMatch(s))
            {
                s = Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
                return WebUtility.HtmlDecode(Regex.Replace(s, "<[^>]*>", ""));
            }
            return value;
        }
    }
}
