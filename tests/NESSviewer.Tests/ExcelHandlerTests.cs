/*
 * Tests how excelHandler reads workbooks, checks columns and exports grids, along with the
 * descriptions import popup and the Generate Report Excel export, all driven through real controls
 * on a shown form. The UI tests show a form and pump messages so the controls have handles.
 * TestSupport helpers answer the file dialogs and message boxes. GenerateReport sets up the three
 * tabs, loads a scan, applies a test's choices and clicks export. It reads the result back with
 * ClosedXML, then restores the settings the export may change and empties the tables.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using NessViewer;
using NessViewer.Properties;
using Xunit;

public class ExcelHandlerTests
{
    [Fact]
    public void LoadExcelWorkbook_NotAWorkbookGivesNull()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        // Text in a file with the .xlsx extension is not a workbook, so loadExcelWorkbook returns
        // null instead of throwing.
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
        // Only the header row matters. Hostname matches; Address does not match IP, so IP is
        // listed. Remove is never reported as missing.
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
            // With the filter set, only web01 is visible, so only web01 may be exported.
            grid.DisplayLayout.Bands[0].ColumnFilters["Hostname"].FilterConditions.Add(FilterComparisionOperator.Equals, "web01");

            // The helper supplies the path to the save dialog that saveGridToExcel opens.
            using (TestSupport.AnswerFileDialog(path))
                excelHandler.saveGridToExcel(grid);
        }

        Workbook saved = excelHandler.loadExcelWorkbook(path);
        File.Delete(path);
        Assert.NotNull(saved);
        // Flattens every cell on every sheet, so the check does not depend on where the exporter
        // places the rows.
        var texts = saved.Worksheets.SelectMany(ws => ws.Rows).SelectMany(row => row.Cells).Select(cell => cell.GetText()).ToList();
        Assert.Contains("web01", texts);
        Assert.DoesNotContain("db01", texts);
    }

    [Fact]
    public void DescriptionsExcelImport_ReadsTheSheetChosenInThePopup()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        var workbook = new Workbook();
        // The first sheet holds db01. Reading the first sheet by default would therefore fail the
        // assertion, which passes only when the chosen sheet is used.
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
            // Timer ticks run only while a message loop is pumping, such as the popup's. The tick
            // returns until the popup exists, then stops the timer before acting so it acts only
            // once.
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
                // The imported row is hostname, description and the REMOVE cell text.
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

    [Fact]
    public void GenerateReport_ThemeOverride_FillsTheHeaderWithTheThemesColours()
    {
        XLWorkbook wb = GenerateReport(TestSupport.Sample, reports =>
        {
            Find<CheckBox>(reports, "ckboxScan").Checked = true;
            Find<CheckBox>(reports, "ckboxOvr").Checked = true;
            Find<ComboBox>(reports, "cmboPresets").Text = "blue.xml";
        });

        // Marking in A1, the header row below it: blue.xml's Header Back="#115173" Fore="#F5F5F5".
        IXLCell header = wb.Worksheet("Scan Information").Cell(2, 1);
        // ToArgb printed as 8-digit hex: FF alpha followed by the theme's RGB.
        Assert.Equal("FF115173", header.Style.Fill.BackgroundColor.Color.ToArgb().ToString("X8"));
        Assert.Equal("FFF5F5F5", header.Style.Font.FontColor.Color.ToArgb().ToString("X8"));
    }

    [Fact]
    public void GenerateReport_SplitOutput_KeepsTheFindingsOtherCellsOnItsFirstRow()
    {
        // Inserts a finding after web01's host properties with 40000 characters of output, too
        // long for one cell once the split option is on.
        const string web01 = "<tag name=\"HOST_START\">Mon Jan 15 10:00:00 2024</tag>\n</HostProperties>\n";
        string scan = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".nessus");
        File.WriteAllText(scan, File.ReadAllText(TestSupport.Sample).Replace(web01, web01 + "<ReportItem port=\"0\" svc_name=\"general\" " +
            "protocol=\"tcp\" severity=\"0\" pluginID=\"99999\" pluginName=\"Long Output\" pluginFamily=\"Settings\"><synopsis>Prints much.</synopsis><plugin_output>" +
            new string('x', 40000) + "</plugin_output></ReportItem>\n"));
        XLWorkbook wb;
        try
        {
            wb = GenerateReport(scan, reports =>
            {
                Find<CheckBox>(reports, "ckboxAnalyze").Checked = true;
                Find<CheckBox>(reports, "chkboxTruncateExcel").Checked = true;
            });
        }
        finally { File.Delete(scan); }

        // The output's two parts lie in two rows; the finding's synopsis (a column after the output)
        // is on the first, the next finding right after the second.
        IXLWorksheet sheet = wb.Worksheet("Analyze");
        // The first part is 32764 characters long. The rest, 40000 − 32764 = 7236 characters, is
        // alone on the row below, and the next finding's host IP starts two rows down.
        IXLRow first = sheet.RowsUsed().Single(r => r.CellsUsed().Any(c => c.GetString().Length == 32764));
        Assert.Contains(first.CellsUsed(), c => c.GetString() == "Prints much.");
        Assert.Equal(new[] { 40000 - 32764 }, first.RowBelow().CellsUsed().Select(c => c.GetString().Length));
        Assert.Equal("192.168.1.10", first.RowBelow(2).Cell(1).GetString());
    }

    /// <summary>Places the Scan Information, Analyze and Generate Report tabs on a form as Form1
    /// does, loads the scan, makes the choices on Generate Report and presses Export to Excel.</summary>
    private static XLWorkbook GenerateReport(string scan, Action<Control> choose)
    {
        Settings s = Settings.Default;
        // These two settings are saved before the run and restored and saved in finally.
        bool split = s.ExcelExportSplit;
        string marking = s.ClassificationMarking;
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        var form = new Form { Width = 1200, Height = 800 };
        try
        {
            var tabs = new UserControl[] { new ucScanInformation { Name = "ucScanInformation1" }, new ucvulns { Name = "ucvulns1" },
                new ucGenerateReports { Name = "ucGenerateReports1" } };
            foreach (UserControl tab in tabs)
            {
                tab.Dock = DockStyle.Fill;
                form.Controls.Add(tab);
            }
            form.Show();
            Application.DoEvents();
            TestSupport.LoadSample();
            // The tables are emptied before the chosen scan is loaded, so the export contains only
            // that scan.
            DataTablesLoad.removeAll();
            DataTablesLoad.loadNESSUS(scan);
            DataTablesLoad.postLoadNessusTasks();
            // Hiding and showing each tab again runs its visibility handling with the data now
            // loaded.
            foreach (UserControl tab in tabs)
            {
                tab.Visible = false;
                tab.Visible = true;
            }
            // Pumps messages for 300 ms so the tabs finish updating before export.
            for (var until = DateTime.Now.AddMilliseconds(300); DateTime.Now < until;) Application.DoEvents();
            Control reports = tabs[2];
            reports.BringToFront();
            Find<TextBox>(reports, "TxtBoxClass").Text = "CUI";
            choose(reports);
            using (TestSupport.AnswerMessageBoxes(null))
            using (TestSupport.AnswerFileDialog(path))
                Find<UltraButton>(reports, "ubtnExcel").PerformClick();
            // Reading the bytes into a MemoryStream leaves no open handle on the file, so finally
            // can delete it.
            return new XLWorkbook(new MemoryStream(File.ReadAllBytes(path)));
        }
        finally
        {
            form.Dispose();
            s.ExcelExportSplit = split;
            s.ClassificationMarking = marking;
            s.Save();
            DataTablesLoad.removeAll();
            File.Delete(path);
        }
    }

    /// <summary>
    /// Single throws if the name is missing or appears twice, so a renamed control fails the test
    /// at once.
    /// </summary>
    private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();
}
