/*
 * Runs the test plan, scan status and HTML report tabs against a private copy of the sample scan.
 * The constructor and Dispose reset the shared static tables, settings and dashboard status around
 * each test. ImportPlan builds a plan workbook from a list of IPs and loads it through the
 * Testplan tab. Click presses a named button while a timer answers the modal dialogs that the
 * press opens, so the tests need no user input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using NessViewer;
using NessViewer.Properties;
using Xunit;

/// <summary>
/// The Files > Testplan, Dashboard > Scan Status and Reports > HTML tabs on Data/sample.nessus
/// (hosts 192.168.1.10 web01.example.com, 192.168.1.20, 192.168.1.30 PRINTER01), driven through
/// their buttons with the dialogs answered as a user would.
/// </summary>
[Collection("DataTables")]
public class TestplanTests : IDisposable
{
    /// <summary>
    /// Kept in ascending string order so it can be compared directly with the sorted grid rows in
    /// ScanStatus_GridShowsOneRowPerHost.
    /// </summary>
    private static readonly string[] ScannedIPs = { "192.168.1.10", "192.168.1.20", "192.168.1.30" };
    /// <summary>
    /// A fresh folder per test instance keeps the scan copy, plan.xlsx and report.html apart, and
    /// Dispose deletes it recursively.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "nvplan-" + Guid.NewGuid().ToString("N"));

    public TestplanTests()
    {
        Settings s = Settings.Default;
        // Settings.Default is shared static state, so these are pinned to false to give every test
        // the same options whatever earlier tests left behind.
        s.removeOldHosts = s.ucFilesNessusRemoveFQDN = s.severityUseSTIG = false;
        s.ucRemediationPlanPath = "";
        // The plan table is created before it is cleared, and the status is reset to null, which
        // Testplan_SheetPickerClosed_ImportsNothing relies on staying null.
        DataTables.createDTtestplan();
        DataTables._dttestplan.Clear();
        DashboardStatus.testplanStatus = null;
        DataTablesLoad.removeAll();
        Directory.CreateDirectory(dir);
        string nessus = Path.Combine(dir, "sample.nessus");
        // The scan is loaded from the temp copy so Testplan_ComparedAgainWhenScansLoad can reload
        // it from the same path.
        File.Copy(TestSupport.Sample, nessus);
        DataTablesLoad.loadNESSUS(nessus);
        DataTablesLoad.postLoadNessusTasks();
    }

    public void Dispose()
    {
        DataTables._dttestplan.Clear();
        DashboardStatus.testplanStatus = null;
        DataTablesLoad.removeAll();
        Directory.Delete(dir, true);
    }

    [Fact]
    public void Testplan_NamingEveryScannedHostIsGood()
    {
        int raised = 0;
        EventHandler count = (o, e) => raised++;
        // The event is static, so the handler is removed in finally to keep the count from
        // reaching other tests.
        ucTestplan.testplanchange += count;
        try
        {
            // The import has already finished inside ImportPlan, so the returned form can be
            // disposed straight away.
            using (ImportPlan(ScannedIPs)) { }
        }
        finally
        {
            ucTestplan.testplanchange -= count;
        }

        Assert.Equal("Good", DashboardStatus.testplanStatus);
        Assert.True(raised > 0);
        Assert.Equal(3, DataTables._dttestplan.Rows.Count);
        Assert.All(DataTables._dttestplan.AsEnumerable(), r => Assert.Equal("Yes", r["Test Result Loaded"]));
        Assert.All(DataTables._dtscanstatus.AsEnumerable(), r => Assert.Equal("Yes", r["In Testplan?"]));
    }

    [Fact]
    public void Testplan_AssetNotScannedAndHostNotOnPlanAreBad()
    {
        // .30 is missing from the plan and .99 was never scanned.
        using (ImportPlan(new[] { "192.168.1.10", "192.168.1.20", "192.168.1.99" })) { }

        Assert.Equal("Bad", DashboardStatus.testplanStatus);
        Assert.Equal("No", DataTables._dttestplan.Select("ip = '192.168.1.99'").Single()["Test Result Loaded"]);
        Assert.Equal("No", DataTables._dtscanstatus.Select("HostIP = '192.168.1.30'").Single()["In Testplan?"]);
    }

    [Fact]
    public void Testplan_SheetPickerClosed_ImportsNothing()
    {
        using (ImportPlan(ScannedIPs, closePicker: true)) { }

        Assert.Empty(DataTables._dttestplan.Rows);
        Assert.Null(DashboardStatus.testplanStatus);
    }

    [Fact]
    public void Testplan_ComparedAgainWhenScansLoad()
    {
        using (ImportPlan(ScannedIPs))
        {
            // Scans are removed while the plan tab is still open, so the plan is compared against
            // no scan data.
            DataTablesLoad.removeAll();
            Assert.Equal("Loaded", DashboardStatus.testplanStatus);
            Assert.All(DataTables._dttestplan.AsEnumerable(), r => Assert.Equal("No", r["Test Result Loaded"]));

            DataTablesLoad.loadNESSUS(Path.Combine(dir, "sample.nessus"));
            DataTablesLoad.postLoadNessusTasks();
            Assert.Equal("Good", DashboardStatus.testplanStatus);
            Assert.All(DataTables._dtscanstatus.AsEnumerable(), r => Assert.Equal("Yes", r["In Testplan?"]));
        }
    }

    [Fact]
    public void ScanStatus_GridShowsOneRowPerHost()
    {
        using (var form = new Form())
        {
            var uc = new ucScanStatus { Dock = DockStyle.Fill };
            form.Controls.Add(uc);
            form.Show();
            // Pumping messages lets the control finish loading so the grid has its rows before
            // they are read.
            Application.DoEvents();

            UltraGrid grid = TestSupport.AllControls(uc).OfType<UltraGrid>().Single();
            // String ordering works here because all three IPs share a prefix and differ in one
            // final digit.
            var hosts = grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["HostIP"].Value.ToString()).OrderBy(ip => ip);
            Assert.Equal(ScannedIPs, hosts);
        }
    }

    [Fact]
    public void ReportsHTML_WritesTheHostsAndFindings()
    {
        string report = Path.Combine(dir, "report.html");
        using (var form = new Form())
        {
            var uc = new ucReportsHTML { Dock = DockStyle.Fill };
            form.Controls.Add(uc);
            form.Show();
            Application.DoEvents();

            // The generator opens the written file with the default program; where there is
            // none (as on a bare test machine) that step throws after the file is written.
            Exception ex = Click(uc, "ubtnHTML", report);
            // A null result or a Win32Exception both count as success, since the file is already
            // written in either case.
            Assert.True(ex == null || ex is Win32Exception, ex?.ToString());
        }

        string html = File.ReadAllText(report);
        Assert.Contains("web01.example.com", html);
        Assert.Contains("PRINTER01", html);
        Assert.Contains("MS17-010: Security Update for Microsoft Windows SMB Server", html);
        Assert.Contains("<td id='Critical-count'>1 / 1</td>", html);
    }

    /// <summary>
    /// Writes a test plan workbook, its header row naming the plan columns by their captions, one
    /// asset per IP, and loads it through the Testplan tab's Excel button (or closes the sheet
    /// picker). The tab stays open until the returned form is disposed.
    /// </summary>
    private Form ImportPlan(string[] ips, bool closePicker = false)
    {
        // Every caption except the Remove column becomes a header cell, so the control's Excel
        // import can match columns by caption.
        var captions = DataTables._dttestplan.Columns.Cast<DataColumn>()
            .Where(c => c.ColumnName != "Remove").Select(c => c.Caption).ToList();
        var wb = new Workbook();
        Worksheet sheet = wb.Worksheets.Add("Test Plan");
        for (int i = 0; i < captions.Count; i++) sheet.Rows[0].Cells[i].Value = captions[i];
        for (int r = 0; r < ips.Length; r++)
        {
            // Data starts at row 1 because row 0 holds the headers, so three IPs fill rows 1 to 3;
            // a caption must read exactly HostIP and Version or IndexOf gives -1.
            sheet.Rows[r + 1].Cells[captions.IndexOf("HostIP")].Value = ips[r];
            sheet.Rows[r + 1].Cells[captions.IndexOf("Version")].Value = 1.0;
        }
        string path = Path.Combine(dir, "plan.xlsx");
        wb.Save(path);

        // The form is left open and the caller owns it, as the using blocks show.
        var form = new Form();
        var uc = new ucTestplan { Dock = DockStyle.Fill };
        form.Controls.Add(uc);
        form.Show();
        Application.DoEvents();
        Exception ex = Click(uc, "ubtnImportExcel", path, closePicker);
        Assert.Null(ex);
        return form;
    }

    /// <summary>
    /// Clicks the named button while a timer answers the dialogs it opens: a file dialog gets the
    /// path typed and Open/Save clicked, the sheet picker gets Import clicked (or is closed).
    /// </summary>
    private static Exception Click(Control uc, string button, string path, bool closePicker = false)
    {
        // The timer ticks inside the modal dialog's message loop, checking for a dialog every 100
        // ms.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // OpenForms is copied first because closing the picker changes the collection during
            // the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                List<Control> controls = TestSupport.AllControls(open).ToList();
                if (open is PopupExcelImport)
                {
                    if (closePicker) open.Close();
                    else controls.OfType<Button>().Single(b => b.Text == "Import").PerformClick();
                    // Only one dialog is handled per tick, and the next dialog is answered on a
                    // later tick.
                    return;
                }
                // An exact ComboBox type with DropDown style is taken as the editable file name
                // box of a file dialog.
                ComboBox fileName = controls.OfType<ComboBox>()
                    .FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                // Ampersands are removed because mnemonic markers such as &Open would otherwise
                // stop the text from matching.
                Button ok = controls.OfType<Button>().FirstOrDefault(b => new[] { "Open", "Save" }.Contains(b.Text.Replace("&", "")));
                if (fileName != null && ok != null)
                {
                    fileName.Text = path;
                    ok.PerformClick();
                    return;
                }
            }
        };
        timer.Start();
        try
        {
            // PerformClick blocks until every dialog it opens has closed; Single throws if no
            // button has that name, and Record.Exception captures that error.
            return Record.Exception(() => TestSupport.AllControls(uc).OfType<Button>().Single(b => b.Name == button).PerformClick());
        }
        finally
        {
            // Disposing the timer stops it, so it cannot answer dialogs opened later in another
            // test.
            timer.Dispose();
        }
    }
}
