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

    [Fact]
    public void DescriptionsExcelImport_ReadsTheSheetChosenInThePopup()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        var workbook = new Workbook();
        workbook.Worksheets.Add("Notes").Rows[0].Cells[0].Value = "not the descriptions";
        Worksheet sheet = workbook.Worksheets.Add("Descriptions");
        sheet.Rows[0].Cells[0].Value = "Hostname";
        sheet.Rows[0].Cells[1].Value = "Description";
        sheet.Rows[1].Cells[0].Value = "web01";
        sheet.Rows[1].Cells[1].Value = "Public web server";
        workbook.Save(path);

        using (var form = new Form())
        {
            var uc = new ucFilesDescription { Dock = DockStyle.Fill };
            form.Controls.Add(uc);
            form.Show();
            Application.DoEvents();

            // Picks the second sheet in the sheet chooser and clicks Import.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                PopupExcelImport popup = Application.OpenForms.OfType<PopupExcelImport>().FirstOrDefault();
                if (popup == null) return;
                timer.Stop();
                AllControls(popup).OfType<ComboBox>().Single().SelectedItem = "Descriptions";
                AllControls(popup).OfType<Button>().Single().PerformClick();
            };
            timer.Start();
            uc.loadDescriptionsExcel(path).Wait();
            timer.Dispose();

            var table = (DataTable)AllControls(uc).OfType<UltraGrid>().Single().DataSource;
            DataRow row = table.AsEnumerable().Single(r => r.Field<string>("Hostname") == "web01");
            Assert.Equal("Public web server", row["Description"]);
            Assert.DoesNotContain(table.AsEnumerable(), r => r.Field<string>("Hostname") == "not the descriptions");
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
