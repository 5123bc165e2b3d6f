// Stand-in for Infragistics Documents.Excel (Infragistics.Documents.Excel), written for NESSviewer:
// the workbook, sheet, row, column and cell types the program calls, reading and writing .xlsx
// through ClosedXML. Indexes are 0-based as in Infragistics; ClosedXML's are 1-based.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Infragistics.Documents.Excel
{
    public enum WorkbookFormat { Excel2007 }

    public class Workbook
    {
        internal readonly XLWorkbook Xl;

        public Workbook() : this(new XLWorkbook()) { }

        private Workbook(XLWorkbook xl)
        {
            Xl = xl;
            Worksheets = new WorksheetCollection(this);
            WindowOptions = new WorkbookWindowOptions(this);
        }

        internal WorkbookFormat CurrentFormat { get; private set; } = WorkbookFormat.Excel2007;
        public WorksheetCollection Worksheets { get; }
        public WorkbookWindowOptions WindowOptions { get; }

        public void SetCurrentFormat(WorkbookFormat format) => CurrentFormat = format;

        /// <summary>Reads an .xlsx workbook; a file that is not one throws.</summary>
        public static Workbook Load(string fileName)
        {
            var bytes = File.ReadAllBytes(fileName);
            return new Workbook(new XLWorkbook(new MemoryStream(bytes)));
        }

        /// <summary>Writes the workbook to the path as it is given (no extension is required).</summary>
        public void Save(string fileName, object saveOptions = null)
        {
            var selected = WindowOptions.SelectedWorksheet;
            if (selected != null)
            {
                foreach (var ws in Xl.Worksheets) { ws.TabActive = false; ws.TabSelected = false; }
                selected.Xl.TabActive = true;
                selected.Xl.TabSelected = true;
            }
            using (var stream = File.Create(fileName))
                Xl.SaveAs(stream);
        }
    }

    public class WorkbookWindowOptions
    {
        private readonly Workbook workbook;
        internal WorkbookWindowOptions(Workbook workbook) { this.workbook = workbook; }

        /// <summary>The sheet shown when the file opens: the loaded file's active sheet, else the
        /// first sheet (adding sheets does not change it).</summary>
        public Worksheet SelectedWorksheet =>
            workbook.Worksheets.FirstOrDefault(w => w.Xl.TabActive) ?? workbook.Worksheets.FirstOrDefault();
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
            foreach (var ws in workbook.Xl.Worksheets) sheets.Add(new Worksheet(workbook, ws));
        }

        /// <summary>The sheet of that name (case ignored, as Excel does), null when there is none.</summary>
        public Worksheet this[string name] =>
            sheets.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));

        public bool Exists(string name) => this[name] != null;

        public Worksheet Add(string name)
        {
            var sheet = new Worksheet(workbook, workbook.Xl.Worksheets.Add(name));
            sheets.Add(sheet);
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator() => sheets.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Xl;

        internal Worksheet(Workbook workbook, IXLWorksheet xl)
        {
            Workbook = workbook;
            Xl = xl;
            Rows = new WorksheetRowCollection(this);
            Columns = new WorksheetColumnCollection(this);
        }

        internal Workbook Workbook { get; }
        public string Name => Xl.Name;
        public WorksheetRowCollection Rows { get; }
        public WorksheetColumnCollection Columns { get; }

        /// <summary>Default row height in twentieths of a point.</summary>
        public int DefaultRowHeight
        {
            get => (int)Math.Round(Xl.RowHeight * 20);
            set => Xl.RowHeight = value / 20.0;
        }
    }

    /// <summary>The rows of a sheet. Enumerating gives every row from the first to the last one
    /// holding a value, empty rows between included, so Count() bounds an index loop.</summary>
    public class WorksheetRowCollection : IEnumerable<WorksheetRow>
    {
        private readonly Worksheet sheet;
        internal WorksheetRowCollection(Worksheet sheet) { this.sheet = sheet; }

        public WorksheetRow this[int index] => new WorksheetRow(sheet, index);

        /// <summary>Inserts count empty rows at index; the rows from index on move down.</summary>
        public void Insert(int index, int count) => sheet.Xl.Row(index + 1).InsertRowsAbove(count);

        public IEnumerator<WorksheetRow> GetEnumerator()
        {
            var last = sheet.Xl.LastRowUsed(XLCellsUsedOptions.Contents);
            int count = last == null ? 0 : last.RowNumber();
            for (int i = 0; i < count; i++) yield return new WorksheetRow(sheet, i);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class WorksheetRow
    {
        internal WorksheetRow(Worksheet sheet, int index)
        {
            Worksheet = sheet;
            Index = index;
            Cells = new WorksheetCellCollection(this);
        }

        internal Worksheet Worksheet { get; }
        internal int Index { get; }
        public WorksheetCellCollection Cells { get; }
    }

    /// <summary>The cells of a row. Enumerating gives every cell from the first column to the last
    /// one holding a value, empty cells between included.</summary>
    public class WorksheetCellCollection : IEnumerable<WorksheetCell>
    {
        private readonly WorksheetRow row;
        internal WorksheetCellCollection(WorksheetRow row) { this.row = row; }

        public WorksheetCell this[int index] => new WorksheetCell(row.Worksheet, row.Index, index);

        public IEnumerator<WorksheetCell> GetEnumerator()
        {
            var last = row.Worksheet.Xl.Row(row.Index + 1).LastCellUsed(XLCellsUsedOptions.Contents);
            int count = last == null ? 0 : last.Address.ColumnNumber;
            for (int i = 0; i < count; i++) yield return new WorksheetCell(row.Worksheet, row.Index, i);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class WorksheetCell
    {
        private readonly Worksheet sheet;

        internal WorksheetCell(Worksheet sheet, int rowIndex, int columnIndex)
        {
            this.sheet = sheet;
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        internal int RowIndex { get; }
        internal int ColumnIndex { get; }
        internal IXLCell Xl => sheet.Xl.Cell(RowIndex + 1, ColumnIndex + 1);

        /// <summary>null for an empty cell, else a string, double, bool, DateTime or TimeSpan (an
        /// error reads as its text). Setting null or DBNull empties the cell; numbers are stored as
        /// numbers, other objects as their text.</summary>
        public object Value
        {
            get
            {
                var v = Xl.Value;
                switch (v.Type)
                {
                    case XLDataType.Blank: return null;
                    case XLDataType.Boolean: return v.GetBoolean();
                    case XLDataType.Number: return v.GetNumber();
                    case XLDataType.Text: return v.GetText();
                    case XLDataType.DateTime: return v.GetDateTime();
                    case XLDataType.TimeSpan: return v.GetTimeSpan();
                    default: return v.ToString();
                }
            }
            set
            {
                XLCellValue v;
                if (value == null || value is DBNull) v = Blank.Value;
                else if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
                         || value is long || value is ulong || value is float || value is double || value is decimal)
                    v = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                else v = XLCellValue.FromObject(value, CultureInfo.CurrentCulture);
                Xl.Value = v;
            }
        }

        /// <summary>The cell's text as Excel shows it (its number format applied).</summary>
        public string GetText() => Xl.GetFormattedString(CultureInfo.CurrentCulture);
    }

    public class WorksheetColumnCollection
    {
        private readonly Worksheet sheet;
        internal WorksheetColumnCollection(Worksheet sheet) { this.sheet = sheet; }

        public WorksheetColumn this[int index] => new WorksheetColumn(sheet, index);
    }

    public class WorksheetColumn
    {
        private readonly Worksheet sheet;

        internal WorksheetColumn(Worksheet sheet, int index)
        {
            this.sheet = sheet;
            Index = index;
        }

        internal int Index { get; }
        private IXLColumn Xl => sheet.Xl.Column(Index + 1);

        /// <summary>Sizes the column to its widest text.</summary>
        public void AutoFitWidth() => Xl.AdjustToContents();
    }
}
