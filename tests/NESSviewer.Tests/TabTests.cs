/*
 * Drives the viewer's tabs on the sample scan the way a user would: through their buttons, grid
 * cells, file dialogs, drag and drop and menus, and checks the shared static tables in DataTables
 * afterwards. Show docks a tab on one shared form, TestSupport loads the sample, and Reshow makes
 * a list tab rebuild from the newly loaded data. Dialogs and popups that block the calling code
 * are answered from the message loop by TestSupport helpers or by WinForms timers that poll
 * Application.OpenForms. Protected handlers are called through reflection, and Until keeps pumping
 * messages while background loads finish. The constructor and Dispose reset the settings, tables
 * and temp folder every test shares.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NessViewer;
using NessViewer.Properties;
using Xunit;

/// <summary>
/// The list tabs (Software, Ports, IAVM and Patch Summary, Host Info) and the file tabs
/// (.NESSUS, Hostname, eMASS POA&amp;M, Remediation Plan) on Data/sample.nessus, each placed on a
/// form as Form1 places it and driven through its own buttons, grid cells and dialogs. A list tab
/// rebuilds when it is shown again after a reload, as a tab switch shows it.
/// </summary>
[Collection("DataTables")]
public class TabTests : IDisposable
{
    private readonly Form form = new Form { Width = 1200, Height = 800 };
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own temp folder, removed
    /// recursively in Dispose.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "nvtabs-" + Guid.NewGuid().ToString("N"));

    public TabTests()
    {
        Directory.CreateDirectory(dir);
        Settings s = Settings.Default;
        // Turns off tips and every auto-load, so no tab loads a saved file when it is shown.
        s.TipsEnabledNoHost = s.ucHostnamesLoad = s.ucemasspoamload = s.ucRemediationPlanLoad = s.ucDescriptionsLoad = false;
        // Creates the hosts table first, so it exists for the Clear below and for the Hostname
        // tests.
        DataTables.createDThosts();
        DataTables._dthosts.Clear();
        DataTablesLoad.removeAll();
    }

    public void Dispose()
    {
        form.Dispose();
        // Closes popups and column choosers a failed test may have left open; otherwise the next
        // test's timers could pick up the stale form from OpenForms.
        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f is PopupForm || f is ColumnChooserDialog).ToList()) open.Dispose();
        // Clears the saved paths and saves them, because the Description test reloads settings
        // from storage and a later test would read whatever was left there.
        Settings.Default.ucRemediationPlanPath = Settings.Default.ucemasspoamfilepath = Settings.Default.ucDescriptionsFile = "";
        Settings.Default.ucDescriptionsLoad = false;
        Settings.Default.Save();
        DataTables._dtdescriptions?.Clear();
        uceMASSpoam._dtpoam.Clear();
        DataTables._dtemasspoam.Clear();
        DataTables._dtremediationplan.Clear();
        DataTables._dthosts.Clear();
        DataTablesLoad.removeAll();
        Directory.Delete(dir, true);
    }

    // ---- list tabs ----

    [Fact]
    public void Software_ListsPluginLinesAndCpes_GroupedBySoftware()
    {
        var tab = Show(new Ucsoftware(), "ucsoftware");
        // The sample is loaded after the tab is shown, so the tab must rebuild when it is shown
        // again.
        TestSupport.LoadSample();
        Reshow(tab);

        // Picks the Chrome row that came from plugin 20811 output rather than from another source.
        DataRow chrome = DataTables._dtsoftware.AsEnumerable().First(r => r.Field<string>("PluginID") == "20811" && r.Field<string>("Software").StartsWith("Google Chrome"));
        Assert.Equal("192.168.1.10", chrome["Host IP"]);
        Assert.Equal("120.0.6099.130", chrome["Version"]);
        Assert.Equal("2024/01/02", chrome["Date Installed"]);
        // The second host's entry is checked only by the version text in its name.
        Assert.Contains(DataTables._dtsoftware.AsEnumerable(), r => r.Field<string>("Host IP") == "192.168.1.20" && r.Field<string>("Software").Contains("22.04"));
        string software = chrome.Field<string>("Software");

        // Ticking the box swaps the grid onto a new grouped table, one row per software with its
        // hosts in HostIPs.
        Find<CheckBox>(tab, "checkBox1").Checked = true;
        DataTable grouped = (DataTable)Grid(tab).DataSource;
        Assert.NotSame(DataTables._dtsoftware, grouped);
        Assert.Equal("192.168.1.10", grouped.AsEnumerable().Single(r => r.Field<string>("Software") == software)["HostIPs"]);
    }

    [Fact]
    public void Ports_ListsThePortScannerFindings()
    {
        var tab = Show(new Ucports(), "ucports1");
        TestSupport.LoadSample();
        Reshow(tab);

        // The Ports grid is bound directly to the shared table rather than to a copy.
        Assert.Same(DataTables._dtports, Grid(tab).DataSource);
        // The keys are sorted, so only the set of host, port and plugin triples is checked; two
        // hosts report port 0 for plugin 10180.
        Assert.Equal(new[] { "192.168.1.10:0:10180", "192.168.1.10:445:11219", "192.168.1.20:22:34220", "192.168.1.30:0:10180" },
            DataTables._dtports.AsEnumerable().Select(r => r["Host IP"] + ":" + r["Port"] + ":" + r["PluginID"]).OrderBy(x => x));
    }

    [Fact]
    public void IavmAndPatchSummaries_OneRowPerPatchedFinding()
    {
        var iavm = Show(new ucIAVMsummary(), "ucIAVMsummary1");
        var patch = Show(new ucPatchSummary(), "ucPatchSummary1");
        TestSupport.LoadSample();
        Reshow(iavm);
        Reshow(patch);

        DataTable iavms = (DataTable)Grid(iavm).DataSource;
        // Each summary row joins its key, severity and count; each expected count is 1, one
        // affected host per patch.
        Assert.Equal(new[] { "IAVA:2017-A-0065|Very High|1", "IAVA:2023-A-0001|High|1" },
            iavms.AsEnumerable().Select(r => r["IAV"] + "|" + r["Severity"] + "|" + r["Total"]).OrderBy(x => x));
        DataTable patches = (DataTable)Grid(patch).DataSource;
        Assert.Equal(new[] { "2017/03/14|Critical|1", "2023/12/18|High|1" },
            patches.AsEnumerable().Select(r => r["Patch Publication Date"] + "|" + r["Nessus Severity"] + "|" + r["Total Hosts Affected"]).OrderBy(x => x));
    }

    [Fact]
    public void HostInfo_OneRowPerHostProperty()
    {
        var tab = Show(new ucScanHostInfocs(), "ucScanHostInfocs1");
        TestSupport.LoadSample();
        Reshow(tab);

        var rows = DataTables._dthostinfo.AsEnumerable().Select(r => string.Join("|", r.ItemArray)).ToList();
        // One row per host property: 11, 7 and 4 properties for the sample's three hosts.
        Assert.Equal(11 + 7 + 4, rows.Count);
        // Joins each row's host, property name and value with "|".
        Assert.Contains("web01.example.com|operating-system|Microsoft Windows Server 2019 Standard", rows);
        Assert.Contains("PRINTER01|host-ip|192.168.1.30", rows);
    }

    // ---- file tabs ----

    [Fact]
    public void Nessus_DropLoadsFiles_RemoveCellAndRemoveAll()
    {
        var tab = Show(new ucFilesNessus(), "ucFilesNessus1");
        UltraGrid grid = Grid(tab);
        string copy = Path.Combine(dir, "copy.nessus");
        // A copy gives a second, distinct path with the same scan, so the findings double to 24.
        File.Copy(TestSupport.Sample, copy);

        // Dropped as Explorer drops files: the list of paths, one of another type among them.
        var data = new DataObject(DataFormats.FileDrop, new[] { TestSupport.Sample, copy, Path.Combine(dir, "notes.txt") });
        // OnDragDrop is protected, so it is invoked through reflection with the arguments a drop
        // from Explorer carries.
        Protected(grid, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        // Loading finishes in the background, so the test waits for both files and a bound grid.
        Until(() => DataTables._dtFilesNessus.Rows.Count == 2 && grid.DataSource != null);
        Assert.Equal(2 * 12, DataTables._dtvulns.Rows.Count);

        // Clicks the Remove cell on the copy's row, which drops that file and its findings.
        CellEvent(grid, "OnCellContentClick", "Remove", "Filename/Path", copy);
        Until(() => DataTables._dtFilesNessus.Rows.Count == 1);
        Assert.Equal(TestSupport.Sample, DataTables._dtFilesNessus.Rows[0]["Filename/Path"]);
        Assert.All(DataTables._dtvulns.AsEnumerable(), r => Assert.Equal(TestSupport.Sample, r["Filename/Path"]));

        // The asserts follow straight after the click, so Remove All takes effect before the click
        // returns.
        Find<UltraButton>(tab, "ubtnRemoveAll").PerformClick();
        Assert.Equal(0, DataTables._dtFilesNessus.Rows.Count);
        Assert.Equal(0, DataTables._dtvulns.Rows.Count);
    }

    [Fact]
    public void Nessus_ZipHoldingAFileNamedLikeAZip_TakesOutOnlyItsScan()
    {
        var tab = Show(new ucFilesNessus(), "ucFilesNessus1");
        string zip = Path.Combine(dir, "scans.zip");
        // The archive holds the scan and a text file whose name contains ".zip", which must not be
        // treated as a nested archive.
        using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
        {
            archive.CreateEntryFromFile(TestSupport.Sample, "sample.nessus");
            using (var notes = new StreamWriter(archive.CreateEntry("notes.zip.txt").Open())) notes.Write("not an archive");
        }

        // Answers the open dialog with the archive path and its "Open" button.
        using (TestSupport.AnswerFileDialog(zip, "Open"))
            Find<UltraButton>(tab, "ubtnOpenZips").PerformClick();
        Until(() => DataTables._dtFilesNessus.Rows.Count == 1 && Grid(tab).DataSource != null);

        // Only the scan is taken out beside the archive; the text file is not opened as an archive.
        Assert.Equal(new[] { "sample.nessus", "scans.zip" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f));
        Assert.Equal(12, DataTables._dtvulns.Rows.Count);
    }

    [Fact]
    public void Hostname_CsvImportWithAShortLine_KeepsTheRowsAfterIt()
    {
        string path = Path.Combine(dir, "hosts.csv");
        // The "db01" line has no IP field.
        File.WriteAllText(path, "Hostname,IP\r\ndb01\r\nweb01,192.168.1.10\r\n");
        var tab = Show(new ucFilesHostname(), "ucFilesHostname1");

        var messages = new List<string>();
        using (TestSupport.AnswerFileDialog(path, "Open"))
        using (TestSupport.AnswerMessageBoxes(messages))
            Find<UltraButton>(tab, "ubtnImportCSV").PerformClick();

        // No message box is raised for the short line, and the row after it is still imported,
        // with an empty IP for db01.
        Assert.Empty(messages);
        Assert.Equal(new[] { "db01|", "web01|192.168.1.10" }, DataTables._dthosts.Rows.Cast<DataRow>().Select(r => r["Hostname"] + "|" + r["IP"]));
    }

    [Fact]
    public void Hostname_ExcelImportFillsTheHostsAndBlankScanHostnames()
    {
        string path = Path.Combine(dir, "hosts.xlsx");
        var workbook = new Workbook();
        Worksheet sheet = workbook.Worksheets.Add("Hosts");
        sheet.Rows[0].Cells[0].Value = "Hostname";
        sheet.Rows[0].Cells[1].Value = "IP";
        sheet.Rows[1].Cells[0].Value = "db01";
        sheet.Rows[1].Cells[1].Value = "192.168.1.20";
        workbook.Save(path);

        var tab = Show(new ucFilesHostname(), "ucFilesHostname1");
        TestSupport.LoadSample();
        // Before the import, the sample has no hostname for this IP.
        Assert.All(DataTables._dtvulns.Select("[Host IP] = '192.168.1.20'"), r => Assert.Equal("", r["Hostname"].ToString()));

        var messages = new List<string>();
        using (TestSupport.AnswerFileDialog(path, "Open"))
        using (AnswerSheetPicker())
        using (TestSupport.AnswerMessageBoxes(messages))
            Find<UltraButton>(tab, "ubtnImportExcel").PerformClick();

        Assert.Empty(messages);
        // Take(2) checks the hostname and IP only, since the hosts table has more columns.
        Assert.Equal("db01|192.168.1.20", string.Join("|", DataTables._dthosts.Rows.Cast<DataRow>().Single().ItemArray.Take(2)));
        // The import fills blank scan hostnames for the matching IP.
        Assert.All(DataTables._dtvulns.Select("[Host IP] = '192.168.1.20'"), r => Assert.Equal("db01", r["Hostname"]));
        // A host that already has a hostname from the scan keeps it.
        Assert.All(DataTables._dtvulns.Select("[Host IP] = '192.168.1.10'"), r => Assert.Equal("web01.example.com", r["Hostname"]));
    }

    [Fact]
    public void Description_AutoLoadTickedBeforeAnImport_LoadsThatFileAtTheNextStart()
    {
        string path = Path.Combine(dir, "descriptions.xml");
        File.WriteAllText(path, "<hostdescriptions><item><HOST_NAME>web01.example.com</HOST_NAME><DESCRIPTION>Web server</DESCRIPTION></item></hostdescriptions>");
        var tab = Show(new ucFilesDescription(), "ucFilesDescription1");
        // Ticked before the import, so the import saves its file as the one to load at start.
        Find<CheckBox>(tab, "chkboxLoad").Checked = true;
        using (TestSupport.AnswerFileDialog(path, "Open"))
            Find<UltraButton>(tab, "ubtnImportXML").PerformClick();

        // The next start reads the saved settings, and its Description tab loads them.
        Settings.Default.Reload();
        DataTables._dtdescriptions.Clear();
        using (var next = new Form())
        {
            next.Controls.Add(new ucFilesDescription { Name = "ucFilesDescription1", Dock = DockStyle.Fill });
            next.Show();
            Application.DoEvents();
        }
        Assert.Equal("web01.example.com|Web server", string.Join("|", DataTables._dtdescriptions.Rows.Cast<DataRow>().Single().ItemArray.Take(2)));
    }

    [Fact]
    public void Description_MalformedXmlImport_ShowsTheErrorAndKeepsTheSavedFile()
    {
        string path = Path.Combine(dir, "descriptions.xml");
        // The XML is cut off inside an item, so it cannot be parsed.
        File.WriteAllText(path, "<hostdescriptions><item>");
        Settings.Default.ucDescriptionsFile = "";
        var tab = Show(new ucFilesDescription(), "ucFilesDescription1");

        var messages = new List<string>();
        using (TestSupport.AnswerFileDialog(path, "Open"))
        using (TestSupport.AnswerMessageBoxes(messages))
            Find<UltraButton>(tab, "ubtnImportXML").PerformClick();

        // Exactly one error message is shown, and the saved file setting stays empty.
        Assert.Single(messages);
        Assert.Equal("", Settings.Default.ucDescriptionsFile);
    }

    [Fact]
    public void EmassPoam_ImportSetsTheStatuses_RecentFileMenuReopensIt()
    {
        string path = Path.Combine(dir, "poam.xlsx");
        WritePoam(path);
        var tab = Show(new uceMASSpoam(), "uceMASSpoam1");
        TestSupport.LoadSample();
        UltraFormattedTextEditor pathBox = Find<UltraFormattedTextEditor>(tab, "uftePOAMpath");

        using (TestSupport.AnswerFileDialog(path, "Open"))
            ClickEditorButton(pathBox, b => b.Key != "Clear" && b.Key != "ViewPrevious");

        // The item's two milestone rows in the workbook become a single POA&M item.
        DataRow item = DataTables._dtemasspoam.AsEnumerable().Single();
        Assert.Equal("97833", item["Security Checks"]);
        Assert.Equal("Ongoing", item["POA&M Status"]);
        // The item's status is copied onto the scan finding with the same plugin ID.
        Assert.Equal("Ongoing", DataTables._dtvulns.Select("PluginIDNoURL = '97833'").Single()["eMASS POA&M Status"]);
        // The imported file goes to the front of the recent-files list.
        Assert.Equal(path, Settings.Default.ucemasspoampreviousFiles[0]);

        // Clear empties the POA&M table and sets the findings back to "No POA&M Loaded".
        ClickEditorButton(pathBox, b => b.Key == "Clear");
        Assert.Equal(0, DataTables._dtemasspoam.Rows.Count);
        Assert.Equal("No POA&M Loaded", DataTables._dtvulns.Select("PluginIDNoURL = '97833'").Single()["eMASS POA&M Status"]);

        // Picks the file in the menu that the drop-down button opens under the path box.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            ToolStripItem entry = OpenMenus().SelectMany(m => m.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == path);
            if (entry == null) return;
            timer.Stop();
            entry.PerformClick();
        };
        using (timer)
        {
            timer.Start();
            ClickEditorButton(pathBox, b => b.Key == "ViewPrevious");
            // The reload from the menu entry runs outside the click, so the test waits for the
            // item to return.
            Until(() => DataTables._dtemasspoam.Rows.Count == 1);
        }
        Assert.Equal("Ongoing", DataTables._dtvulns.Select("PluginIDNoURL = '97833'").Single()["eMASS POA&M Status"]);
        Assert.Equal(path, pathBox.Text);
    }

    [Fact]
    public void RemediationPlan_LoadedPlanReachesTheFindings()
    {
        string path = Path.Combine(dir, "plan.xml");
        // The plan has one item, for plugin 187315, with all six plan fields filled.
        File.WriteAllText(path,
            "<remediationplan><remediationitem id=\"187315\"><planinfo><action>Upgrade OpenSSH</action><category>Patch</category>" +
            "<ecd>2024-03-01</ecd><poc>ops team</poc><details>with the next image</details><mitigation>strict kex</mitigation></planinfo></remediationitem></remediationplan>");
        var tab = Show(new ucRemediationPlan(), "ucRemediationPlan1");
        TestSupport.LoadSample();

        using (TestSupport.AnswerFileDialog(path, "Open"))
            ClickEditorButton(Find<UltraFormattedTextEditor>(tab, "ufteLoadRemediationPlan"), b => b.Key != "Clear" && b.Key != "ViewPrevious");

        // Loading the plan stores its path in the settings.
        Assert.Equal(path, Settings.Default.ucRemediationPlanPath);
        DataRow ssh = DataTables._dtvulns.Select("PluginIDNoURL = '187315'").Single();
        Assert.Equal(new object[] { "Upgrade OpenSSH", "Patch", "2024-03-01", "ops team", "with the next image", "strict kex" },
            new[] { "Remediation Action", "Remediation Category", "Remediation ECD", "Remediation POC", "Remediation Details", "Mitigation" }.Select(c => ssh[c]));
        // Findings that have no plan item get empty remediation fields.
        Assert.Equal("", DataTables._dtvulns.Select("PluginIDNoURL = '97833'").Single()["Remediation Action"]);
    }

    // ---- grid cells and export ----

    [Fact]
    public void Analyze_DoubleClickedCellOpensItsTextForEditing()
    {
        var tab = Show(new ucvulns(), "ucvulns1");
        TestSupport.LoadSample();
        Reshow(tab);
        string shown = null;

        // The double-click opens the popup and waits for it to close, so the timer reads, edits
        // and closes it from inside that wait.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            PopupForm popup = Application.OpenForms.OfType<PopupForm>().FirstOrDefault();
            if (popup == null) return;
            timer.Stop();
            TextBox text = TestSupport.AllControls(popup).OfType<TextBox>().Single();
            shown = text.Text;
            text.Text = "Apply MS17-010 this week.";
            popup.Close();
        };
        using (timer)
        {
            timer.Start();
            CellEvent(Grid(tab), "OnCellDoubleClick", "Solution", "PluginIDNoURL", "97833");
        }

        // The popup first shows the finding's current solution.
        Assert.Equal("Apply the security update for MS17-010.", shown);
        // The edited text is written back to the finding when the popup closes.
        Assert.Equal("Apply MS17-010 this week.", DataTables._dtvulns.Select("PluginIDNoURL = '97833'").Single()["Solution"]);
    }

    [Fact]
    public void ExportButton_SavesTheGridRows()
    {
        var tab = Show(new Ucports(), "ucports1");
        TestSupport.LoadSample();
        Reshow(tab);
        string path = Path.Combine(dir, "ports.xlsx");

        // The dialog is answered with its default button, which saves to this path.
        using (TestSupport.AnswerFileDialog(path))
            Find<UltraButton>(tab, "ubtnExprtexcel").PerformClick();
        Workbook saved = null;
        // The file may appear before it can be read, so the test waits until it loads; the
        // assignment inside the condition keeps the loaded workbook.
        Until(() => File.Exists(path) && (saved = excelHandler.loadExcelWorkbook(path)) != null);

        var rows = saved.Worksheets.Cast<Worksheet>().First().Rows.Select(r => r.Cells.Select(c => c.GetText()).ToList()).ToList();
        // Columns are found by header text, so the check does not depend on column order.
        int ip = rows[0].IndexOf("Host IP"), port = rows[0].IndexOf("Port");
        // Both sides are sorted, since the sheet's row order may differ from the table's.
        Assert.Equal(DataTables._dtports.AsEnumerable().Select(r => r["Host IP"] + ":" + r["Port"]).OrderBy(x => x),
            rows.Skip(1).Select(r => r[ip] + ":" + r[port]).OrderBy(x => x));
    }

    // ---- helpers ----

    private T Show<T>(T tab, string name) where T : UserControl
    {
        // All tabs share one form; several can be docked at once, as in the summaries test.
        tab.Name = name;
        tab.Dock = DockStyle.Fill;
        form.Controls.Add(tab);
        form.Show();
        // Lets the tab's load and first layout run before the test continues.
        Application.DoEvents();
        return tab;
    }

    /// <summary>Hides and shows the tab again, as switching to another tab and back does.</summary>
    private static void Reshow(Control tab)
    {
        tab.Visible = false;
        tab.Visible = true;
        Application.DoEvents();
    }

    /// <summary>
    /// Searches every descendant and matches the exact Name; Single fails on zero or duplicate
    /// matches.
    /// </summary>
    private static T Find<T>(Control parent, string name) where T : Control =>
        TestSupport.AllControls(parent).OfType<T>().Single(c => c.Name == name);

    /// <summary>
    /// Takes the first grid found, which is the tab's main grid in the tabs used here.
    /// </summary>
    private static UltraGrid Grid(Control tab) => TestSupport.AllControls(tab).OfType<UltraGrid>().First();

    private static void Until(Func<bool> done)
    {
        // Gives background work up to 20 seconds, pumping messages so its completion callbacks can
        // run.
        DateTime until = DateTime.Now.AddSeconds(20);
        while (!done() && DateTime.Now < until)
        {
            Application.DoEvents();
            // The short sleep keeps the loop from spinning the CPU between checks.
            System.Threading.Thread.Sleep(10);
        }
        // The condition is checked once more, so a condition met right at the deadline still
        // passes.
        Assert.True(done(), "timed out");
    }

    /// <summary>
    /// Finds a non-public instance method by name and by the runtime type of the event args, then
    /// calls it; a missing method makes Invoke throw.
    /// </summary>
    private static void Protected(object target, string method, EventArgs e) =>
        target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });

    /// <summary>Raises a cell mouse event on the grid's cell in column of the row whose keyColumn
    /// shows keyText, as a click there does.</summary>
    private static void CellEvent(UltraGrid grid, string method, string column, string keyColumn, string keyText)
    {
        // The cell is located in the grid's child DataGridView, where the handlers are invoked.
        DataGridView view = grid.Controls.OfType<DataGridView>().Single();
        // Single requires exactly one row whose key cell holds this text.
        int row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.Rows[i].Cells[keyColumn].Value == keyText);
        Protected(view, method, new DataGridViewCellEventArgs(view.Columns[column].Index, row));
        Application.DoEvents();
    }

    /// <summary>Clicks the editor button that matches, as a mouse click on it does.</summary>
    private static void ClickEditorButton(UltraFormattedTextEditor editor, Func<EditorButtonBase, bool> match)
    {
        // Editor buttons are child controls that keep their button in a non-public "Button"
        // property; the one whose button matches is picked, and Single fails on zero or several
        // matches.
        Control button = editor.Controls.Cast<Control>().Single(c =>
            c.GetType().GetProperty("Button", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(c) is EditorButtonBase b && match(b));
        // Calls OnClick directly, which runs the same handler a mouse click does.
        Protected(button, "OnClick", EventArgs.Empty);
        Application.DoEvents();
    }

    /// <summary>
    /// Reads ToolStripManager's private static list of weak references, keeps the live ones that
    /// are visible context menus, and copies them into a list so later changes to that list do not
    /// affect the caller.
    /// </summary>
    private static IEnumerable<ContextMenuStrip> OpenMenus() =>
        ((List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
        .Select(w => w.Target).OfType<ContextMenuStrip>().Where(m => m.Visible).ToList();

    /// <summary>
    /// Polls every 100 ms for the sheet picker, clicks its only button and stops; returning the
    /// timer lets a using block dispose it.
    /// </summary>
    private static Timer AnswerSheetPicker()
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            PopupExcelImport popup = Application.OpenForms.OfType<PopupExcelImport>().FirstOrDefault();
            if (popup == null) return;
            timer.Stop();
            TestSupport.AllControls(popup).OfType<Button>().Single().PerformClick();
        };
        timer.Start();
        return timer;
    }

    /// <summary>An eMASS POA&amp;M export: sheet "POA&amp;M", header on row 7 (an unnamed ID column
    /// first), one item for plugin 97833 with two milestone rows.</summary>
    private static void WritePoam(string path)
    {
        // The header goes on the seventh row, index 6, below a title row, as in an eMASS export;
        // the first column has no name and holds the item's ID.
        string[] header =
        {
            "", "POA&M Item ID", "Control Vulnerability Description", "Controls / APs", "Security Checks", "POA&M Status",
            "POA&M Scheduled Completion Date", "POA&M Requested Risk Accepted Expiration Date", "POA&M Completion Date",
            "Milestone ID", "Milestone Description", "Milestone Status", "Milestone Status Comments",
            "Milestone Scheduled Completion Date", "Milestone Completion Date", "Identification Source",
            "Identification Source Details", "Office/Org", "Resources Required", "Comments", "Raw Severity", "Devices Affected",
            "Mitigations (in-house and in conjunction with the Navy CSSP)", "Predisposing Conditions", "Severity",
            "Relevance of Threat", "Threat Description", "Likelihood", "Impact", "Impact Description", "Residual Risk Level",
            "Recommendations", "Resulting Residual Risk after Proposed Mitigations",
        };
        var workbook = new Workbook();
        Worksheet sheet = workbook.Worksheets.Add("POA&M");
        sheet.Rows[0].Cells[0].Value = "POA&M export";
        for (int c = 0; c < header.Length; c++) sheet.Rows[6].Cells[c].Value = header[c];
        // The values match the first twelve headers: ID, item ID, description, control, plugin,
        // status, scheduled date, two empty dates, then milestone ID, description and status.
        string[] item = { "1", "101", "SMB server flaw", "SI-2.1", "97833", "Ongoing", "6/30/2024", "", "", "1", "Patch servers", "Pending" };
        for (int c = 0; c < item.Length; c++) sheet.Rows[7].Cells[c].Value = item[c];
        // The next row fills only the milestone ID and description, a second milestone of the same
        // item.
        sheet.Rows[8].Cells[9].Value = "2";
        sheet.Rows[8].Cells[10].Value = "Verify";
        workbook.Save(path);
    }
}
