using System;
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
        DataTables.createDThosts();
        var workbook = new Workbook();
        Worksheet sheet = workbook.Worksheets.Add("Hosts");
        sheet.Rows[0].Cells[0].Value = "Hostname";
        sheet.Rows[0].Cells[1].Value = "Address";

        // _dthosts holds Hostname, IP and Remove.
        Assert.Equal(new[] { "IP" }, excelHandler.verifyExcelCols(DataTables._dthosts, sheet).ToArray());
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

            using (TestSupport.AnswerFileDialog(path))
                excelHandler.saveGridToExcel(grid);
        }

        Workbook saved = excelHandler.loadExcelWorkbook(path);
        File.Delete(path);
        Assert.NotNull(saved);
        var texts = saved.Worksheets.SelectMany(ws => ws.Rows).SelectMany(row => row.Cells).Select(cell => cell.GetText()).ToList();
        Assert.Contains("web01", texts);
        Assert.DoesNotContain("db01", texts);
    }

    [Fact]
    public void DescriptionsExcelImport_ReadsTheSheetChosenInThePopup()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        var workbook = new Workbook();
        foreach (var (name, host) in new[] { ("Old", "db01"), ("Descriptions", "web01") })
        {
            Worksheet sheet = workbook.Worksheets.Add(name);
            sheet.Rows[0].Cells[0].Value = "Hostname";
            sheet.Rows[0].Cells[1].Value = "Description";
            sheet.Rows[1].Cells[0].Value = host;
            sheet.Rows[1].Cells[1].Value = "Public web server";
        }
        workbook.Save(path);

        using (var form = new Form())
        {
            var uc = new ucFilesDescription { Dock = DockStyle.Fill };
            form.Controls.Add(uc);
            form.Show();
            Application.DoEvents();
            DataTables._dtdescriptions.Clear();

            // Picks the second sheet in the sheet chooser and clicks Import.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                PopupExcelImport popup = Application.OpenForms.OfType<PopupExcelImport>().FirstOrDefault();
                if (popup == null) return;
                timer.Stop();
                TestSupport.AllControls(popup).OfType<ComboBox>().Single().SelectedItem = "Descriptions";
                TestSupport.AllControls(popup).OfType<Button>().Single().PerformClick();
            };
            timer.Start();
            uc.loadDescriptionsExcel(path).Wait();
            timer.Dispose();

            try
            {
                Assert.Equal("web01|Public web server|REMOVE",
                    string.Join("|", DataTables._dtdescriptions.Rows.Cast<DataRow>().Single().ItemArray));
            }
            finally
            {
                DataTables._dtdescriptions.Clear();
                File.Delete(path);
            }
        }
    }
}
