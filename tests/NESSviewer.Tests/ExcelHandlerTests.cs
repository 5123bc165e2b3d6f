using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using NessViewer;
using Xunit;

public class ExcelHandlerTests
{
    [Fact]
    public void LoadExcelWorkbook_NotAWorkbookGivesNull()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        File.WriteAllText(path, "Hostname,IP\nweb01,10.0.0.1\n");
        try
        {
            Assert.Null(excelHandler.loadExcelWorkbook(path));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void VerifyExcelCols_ListsMissingColumnsButNotRemove()
    {
        // The columns of the Hostname tab's table.
        var table = new DataTable();
        table.Columns.Add("Hostname", typeof(string));
        table.Columns.Add("IP", typeof(string));
        table.Columns.Add("Remove", typeof(string));

        var workbook = new Workbook();
        Worksheet sheet = workbook.Worksheets.Add("Hosts");
        sheet.Rows[0].Cells[0].Value = "Hostname";
        sheet.Rows[0].Cells[1].Value = "Address";

        Assert.Equal(new[] { "IP" }, excelHandler.verifyExcelCols(table, sheet).ToArray());
    }

    [Fact]
    public void SaveGridToExcel_ExportsOnlyTheRowsTheGridFilterShows()
    {
        var table = new DataTable();
        table.Columns.Add("Hostname", typeof(string));
        table.Columns.Add("IP", typeof(string));
        table.Rows.Add("web01", "10.0.0.1");
        table.Rows.Add("db01", "10.0.0.2");

        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        using (var form = new Form())
        {
            var grid = new UltraGrid { Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            form.Show();
            grid.DataSource = table;
            grid.DisplayLayout.Bands[0].ColumnFilters["Hostname"].FilterConditions.Add(FilterComparisionOperator.Equals, "web01");

            // Answers the save dialog as a user would: types the path and clicks Save.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => AnswerSaveDialog(timer, path);
            timer.Start();
            excelHandler.saveGridToExcel(grid);
            timer.Dispose();

            Workbook saved = null;
            DateTime until = DateTime.Now.AddSeconds(15);
            while (saved == null && DateTime.Now < until)
            {
                Application.DoEvents();
                if (File.Exists(path))
                {
                    saved = excelHandler.loadExcelWorkbook(path);
                }
            }

            Assert.NotNull(saved);
            var texts = saved.Worksheets.Cast<Worksheet>()
                .SelectMany(ws => ws.Rows.Cast<WorksheetRow>())
                .SelectMany(row => row.Cells.Cast<WorksheetCell>())
                .Select(cell => cell.GetText())
                .ToList();
            Assert.Contains("web01", texts);
            Assert.DoesNotContain("db01", texts);
        }

        File.Delete(path);
    }

    private static void AnswerSaveDialog(Timer timer, string path)
    {
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
        {
            List<Control> controls = AllControls(open).ToList();
            ComboBox fileName = controls.OfType<ComboBox>()
                .FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            Button save = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
            if (fileName != null && save != null)
            {
                timer.Stop();
                fileName.Text = path;
                save.PerformClick();
                return;
            }
        }
    }

    private static IEnumerable<Control> AllControls(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandchild in AllControls(child))
            {
                yield return grandchild;
            }
        }
    }
}
