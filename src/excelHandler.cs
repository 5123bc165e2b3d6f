using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using NessViewer.Resources;

namespace NessViewer
{
    /// <summary>
    /// Excel work shared by the tabs: opening a workbook for an import, checking an import sheet's
    /// header row, and the Export to Excel button of every grid.
    /// </summary>
    public static class excelHandler
    {
        /// <summary>
        /// Opens the workbook at path; null when the file can't be read as a workbook (missing,
        /// locked or not Excel).
        /// </summary>
        public static Workbook loadExcelWorkbook(string path)
        {
            try
            {
                return Workbook.Load(path);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The table's columns, "Remove" aside, that the worksheet's header row (row 0) lacks.
        /// Empty when every one is there.
        /// </summary>
        public static IEnumerable<string> verifyExcelCols(DataTable table, Worksheet worksheet)
        {
            var header = worksheet.Rows[0].Cells.Select(cell => cell.GetText().Trim()).ToList();

            return table.Columns.Cast<DataColumn>()
                .Select(column => column.ColumnName)
                .Where(name => name != "Remove" && !header.Contains(name))
                .ToList();
        }

        /// <summary>
        /// Asks for an .xlsx file and exports the grid to it as it is shown: its filters, sorting,
        /// grouping and hidden columns.
        /// </summary>
        public static void saveGridToExcel(UltraGrid grid)
        {
            SaveFileDialog sfdExporttoExcel = new SaveFileDialog
            {
                Filter = @"Excel|*.xlsx",
                Title = LocalizableStrings.ucCompare_UbtnExprtexcel_Click_Save_output_to_Excel
            };

            if (sfdExporttoExcel.ShowDialog() != DialogResult.OK || sfdExporttoExcel.FileName == "")
            {
                return;
            }

            UltraGridExcelExporter exporter = new UltraGridExcelExporter();
            exporter.CellExporting += exporter_CellExporting;
            exporter.ExportAsync(grid, sfdExporttoExcel.FileName);
        }

        /// <summary>
        /// Excel caps a cell at 32,767 characters: a longer string is cut and marked, as the other
        /// exports of the program do.
        /// </summary>
        private static void exporter_CellExporting(object sender, CellExportingEventArgs e)
        {
            if (!(e.GridValue is string strValue) || strValue.Length <= 32764)
            {
                return;
            }

            strValue = strValue.Substring(0, Math.Min(32675, strValue.Length)).Trim();
            strValue += "***OUTPUT EXCEEDED 32,767 CHARACTER LIMIT OF EXCEL AND HAD BEEN TRUNCATED***";

            e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = strValue;
            e.Cancel = true;
        }
    }
}
