/*
 * Drives the viewer's tabs through xUnit, each hosted on one shared form and fed the sample scan
 * or an edited temporary copy, then checks grids, static data tables, exported workbooks and
 * generated HTML. Every test shows its tab with Show, fills data with Load, and then acts as a
 * user would: typing through Type, ticking boxes, or raising protected events by reflection.
 * Dialogs are answered through TestSupport helpers, and the WinForms message loop is pumped by
 * hand so delayed reloads run. Dispose undoes every test's side effects: the changed settings, the
 * static tables and the temporary files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using NessViewer;
using NessViewer.Properties;
using Xunit;

/// <summary>
/// The wrong-result faults of the first commit, one test each, grouped by tab: each tab is placed
/// on a form as Form1 places it and driven as a user drives it, on Data/sample.nessus or on a
/// temporary variant of it.
/// </summary>
[Collection("DataTables")]
public class FaultTests : IDisposable
{
    /// <summary>
    /// Every setting a test here changes; its value is saved before the test and put back in
    /// Dispose.
    /// </summary>
    private static readonly string[] Touched = { "ucDVLseparateReports", "ExcelExportSplit", "ClassificationMarking", "dashboardAllPorts",
        "dashboardEnforceScanAge", "dashboardScanAge", "dashboardPluginAge", "ucemasspoamload", "ucemasspoamfilepath", "EulaNotAccepted", "TrialStartDate", "ucRemediationPlanPath" };
    /// <summary>
    /// Filled when the instance is built, and xUnit builds a new instance for each test, so each
    /// test restores exactly the values it started from.
    /// </summary>
    private readonly Dictionary<string, object> settings = Touched.ToDictionary(n => n, n => Settings.Default[n]);
    /// <summary>
    /// Paths handed out by Temp, plus any file a test expects the code might write; Dispose deletes
    /// them all.
    /// </summary>
    private readonly List<string> temps = new List<string>();
    /// <summary>
    /// Sized so docked tabs get a realistic layout; Show adds each tab to this form.
    /// </summary>
    private readonly Form form = new Form { Width = 1200, Height = 800 };

    /// <summary>
    /// The form is disposed first, so its tabs stop reacting before the settings and shared tables
    /// under them change.
    /// </summary>
    public void Dispose()
    {
        form.Dispose();
        // Settings are restored and saved to disk, so values written by a test never reach the
        // next one.
        foreach (var s in settings) Settings.Default[s.Key] = s.Value;
        Settings.Default.Save();
        // These tables are static, so rows from one test would otherwise still be there in the
        // next.
        uceMASSpoam._dtpoam.Clear();
        DataTables._dtemasspoam.Clear();
        DataTablesLoad.removeAll();
        // Every file listed in temps is deleted.
        foreach (string t in temps) File.Delete(t);
    }

    /// <summary>
    /// The tab is named as the main form names it, because tests look its children up by name and
    /// the reports code may look tabs up by that name too.
    /// </summary>
    private T Show<T>(T tab, string name) where T : UserControl
    {
        tab.Name = name;
        tab.Dock = DockStyle.Fill;
        form.Controls.Add(tab);
        // Pump then lets the tab's load and first delayed reload run before the test goes on.
        form.Show();
        Pump();
        return tab;
    }

    /// <summary>Loads the files (the sample when none are given) as the .NESSUS tab does, with
    /// the load options off, then shows the tabs again, which is when they rebuild from new data.</summary>
    private static void Load(string[] files, params Control[] tabs)
    {
        // The sample is always loaded first; when files are given, everything is then removed and
        // only those files are loaded.
        TestSupport.LoadSample();
        if (files != null)
        {
            DataTablesLoad.removeAll();
            foreach (string f in files) DataTablesLoad.loadNESSUS(f);
            // Runs the same post-load step as a real load, after all files are in.
            DataTablesLoad.postLoadNessusTasks();
        }
        foreach (Control tab in tabs)
        {
            // Setting Visible to false and then true gives even an already visible tab a
            // visibility change, which is what makes it rebuild.
            tab.Visible = false;
            tab.Visible = true;
        }
        Pump();
    }

    /// <summary>Runs the message loop long enough for the tabs' delayed (100 ms) filter reloads.</summary>
    private static void Pump(int ms = 300)
    {
        // The default 300 ms is three times the 100 ms reload delay, so a single reload has time
        // to finish.
        var until = DateTime.Now.AddMilliseconds(ms);
        // Messages are handled every 10 ms, so timers and posted work run on this thread as they
        // would in the real program.
        while (DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
    }

    /// <summary>Types into a filter box and runs the loop until the delayed reload has done its
    /// work (at most 10 s). The reload resumes through this thread's context, run here as the
    /// UI loop runs it (Mono posts WinForms continuations to the thread that first made one).</summary>
    private static void Type(Control box, string text, Func<bool> done)
    {
        // The caller's context is kept so the finally block can put it back even if the wait
        // throws.
        var previous = SynchronizationContext.Current;
        var loop = new LoopContext();
        SynchronizationContext.SetSynchronizationContext(loop);
        try
        {
            box.Text = text;
            // Each pass runs the continuations queued so far and then pumps for 20 ms, stopping
            // once done returns true or after 10 s; on a timeout the caller's asserts report what
            // the grid shows.
            for (var until = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < until;) { loop.Run(); Pump(20); }
        }
        finally { SynchronizationContext.SetSynchronizationContext(previous); }
    }

    /// <summary>
    /// Only Post is overridden: posted work is queued and runs on the test thread when Run is
    /// called, while Send keeps the base behaviour of running at once.
    /// </summary>
    private sealed class LoopContext : SynchronizationContext
    {
        private readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
        public override void Post(SendOrPostCallback d, object state) => posted.Enqueue(() => d(state));
        /// <summary>
        /// Run drains the queue, including work posted by the callbacks it runs.
        /// </summary>
        public void Run() { while (posted.TryDequeue(out Action a)) a(); }
    }

    /// <summary>
    /// Searches every descendant, and Single throws unless exactly one control has that name.
    /// </summary>
    private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

    /// <summary>
    /// Depth-first search that returns the control itself when it is a grid, otherwise the first
    /// grid found among its children in order, or null.
    /// </summary>
    private static UltraGrid Grid(Control c) => c as UltraGrid ?? c.Controls.Cast<Control>().Select(Grid).FirstOrDefault(g => g != null);

    /// <summary>
    /// Only rows that pass the filter and are not group-by rows are read, so when grouping is on
    /// this still returns the data rows.
    /// </summary>
    private static string[] Column(UltraGrid grid, string key) =>
        grid.Rows.GetFilteredInNonGroupByRows().Select(r => r.Cells[key].Text).ToArray();

    private string Temp(string ext, string text = null)
    {
        // A GUID name avoids clashes between tests; the path is recorded before writing so it is
        // deleted even if writing fails.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ext);
        temps.Add(path);
        if (text != null) File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// The edit gets the sample's full text, and its result becomes a new temporary .nessus file.
    /// </summary>
    private string SampleWith(Func<string, string> edit) => Temp(".nessus", edit(File.ReadAllText(TestSupport.Sample)));

    // ---- Analyze ----

    [Fact]
    public void Analyze_FilterText_FindsPluginNames_UngroupedAndGrouped()
    {
        // Unfiltered, the sample gives this grid 12 rows, so fewer than 12 means the typed filter
        // has taken effect.
        var tab = Show(new ucvulns(), "ucvulns1");
        Load(null, tab);
        UltraGrid grid = Grid(tab);

        // "Terrapin" is only in the plugin's name.
        Type(Find<Control>(tab, "ufteFilter"), "Terrapin", () => Column(grid, "Plugin Name").Length < 12);
        Assert.Equal(new[] { "SSH Terrapin Prefix Truncation Weakness (CVE-2023-48795)" }, Column(grid, "Plugin Name"));

        Find<CheckBox>(tab, "chkboxGroup").Checked = true;
        Pump();
        // In grouped mode the plugin name column is keyed "PluginName", without the space.
        Assert.Equal(new[] { "SSH Terrapin Prefix Truncation Weakness (CVE-2023-48795)" }, Column(grid, "PluginName"));
    }

    [Fact]
    public void Analyze_OpeningAViewWithAColumnFilter_ShowsTheClearFiltersButton()
    {
        var tab = Show(new ucvulns(), "ucvulns1");
        Load(null, tab);
        UltraGrid grid = Grid(tab);
        UltraButton clear = Find<UltraButton>(tab, "ubtnClrfilters");
        string view = Temp(".xml");
        // A column filter is added straight to the layout and saved as an XML view, the kind of
        // file Open View reads.
        grid.DisplayLayout.Bands[0].ColumnFilters["Plugin Name"].FilterConditions.Add(FilterComparisionOperator.Contains, "SSH");
        grid.DisplayLayout.SaveAsXml(view);
        // Clearing first means the button's visibility after opening can only come from the opened
        // view.
        clear.PerformClick();
        Assert.False(clear.Visible);

        using (TestSupport.AnswerFileDialog(view, "Open"))
            Find<UltraButton>(tab, "ubtnOpenView").PerformClick();

        // Two plugin names in the sample contain "SSH".
        Assert.Equal(2, Column(grid, "Plugin Name").Length);
        Assert.True(clear.Visible);
        clear.PerformClick();
        Assert.Equal(12, Column(grid, "Plugin Name").Length);
    }

    [Fact]
    public void Analyze_ClearingTheFilterWhileGrouped_GroupsEveryRowAgain()
    {
        var tab = Show(new ucvulns(), "ucvulns1");
        Load(null, tab);
        UltraGrid grid = Grid(tab);
        Control filter = Find<Control>(tab, "ufteFilter");
        // With grouping ticked after the filter, the grouped grid holds the same two plugins.
        Type(filter, "SSH", () => Column(grid, "Plugin Name").Length < 12);
        Find<CheckBox>(tab, "chkboxGroup").Checked = true;
        Pump();
        Assert.Equal(2, Column(grid, "PluginName").Length);

        // The filter box's X.
        Control clear = filter.Controls.Cast<Control>().Single(c => c.Dock == DockStyle.Right);
        // OnClick is protected, so reflection raises the X's Click as a mouse click would.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(clear, new object[] { EventArgs.Empty });

        // All 10 grouped rows come back once the filter text is cleared.
        Assert.Equal(10, Column(grid, "PluginName").Length);
    }

    // ---- eMASS POA&M ----

    /// <summary>An eMASS POA&amp;M export: header on row 7 (its first cell blank), then item 1
    /// (control AC-2.1, plugin 97833, a milestone due 1/15/2020) and item 2 (SI-2, plugin 187315,
    /// a milestone without a date), both Ongoing.</summary>
    private string EmassExport()
    {
        // The first header cell is blank and is also the key of each item's first cell; header[c]
        // picks each item's value for column c.
        string[] header = { "", "POA&M Item ID", "Control Vulnerability Description", "Controls / APs", "Security Checks", "POA&M Status",
            "POA&M Scheduled Completion Date", "POA&M Requested Risk Accepted Expiration Date", "POA&M Completion Date", "Milestone ID",
            "Milestone Description", "Milestone Status", "Milestone Status Comments", "Milestone Scheduled Completion Date",
            "Milestone Completion Date", "Identification Source", "Identification Source Details", "Office/Org", "Resources Required",
            "Comments", "Raw Severity", "Devices Affected", "Mitigations (in-house and in conjunction with the Navy CSSP)",
            "Predisposing Conditions", "Severity", "Relevance of Threat", "Threat Description", "Likelihood", "Impact",
            "Impact Description", "Residual Risk Level", "Recommendations", "Resulting Residual Risk after Proposed Mitigations" };
        var items = new[]
        {
            new Dictionary<string, string> { [""] = "1", ["POA&M Item ID"] = "1", ["Controls / APs"] = "AC-2.1", ["Security Checks"] = "97833",
                ["POA&M Status"] = "Ongoing", ["Milestone ID"] = "1", ["Milestone Description"] = "Patch", ["Milestone Scheduled Completion Date"] = "1/15/2020" },
            new Dictionary<string, string> { [""] = "2", ["POA&M Item ID"] = "2", ["Controls / APs"] = "SI-2", ["Security Checks"] = "187315",
                ["POA&M Status"] = "Ongoing", ["Milestone ID"] = "2", ["Milestone Description"] = "Vendor fix" },
        };
        var wb = new Workbook();
        Worksheet ws = wb.Worksheets.Add("POA&M");
        for (int c = 0; c < header.Length; c++)
        {
            // Rows are zero-based, so the header goes on sheet row 7 and the two items on rows 8
            // and 9; a missing field is written as an empty string.
            ws.Rows[6].Cells[c].Value = header[c];
            for (int r = 0; r < items.Length; r++)
                ws.Rows[7 + r].Cells[c].Value = items[r].TryGetValue(header[c], out string v) ? v : "";
        }
        string path = Temp(".xlsx");
        wb.Save(path);
        return path;
    }

    /// <summary>Shows the eMASS POA&amp;M tab and imports the file through its Browse button.</summary>
    private uceMASSpoam LoadEmass(string path)
    {
        // Turned off before the tab exists; Dispose restores it afterwards.
        Settings.Default.ucemasspoamload = false;
        var tab = Show(new uceMASSpoam(), "uceMASSpoam1");
        // The Browse button is the child of the path box docked on its left.
        Control browse = Find<Control>(tab, "uftePOAMpath").Controls.Cast<Control>().Single(c => c.Dock == DockStyle.Left);
        using (TestSupport.AnswerFileDialog(path, "Open"))
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browse, new object[] { EventArgs.Empty });
        Pump();
        return tab;
    }

    [Fact]
    public void EMassPoam_Import_KeepsTheControlAndItsShortForm()
    {
        TestSupport.LoadSample();
        LoadEmass(EmassExport());

        // Single also checks that the import gave exactly one row for this plugin.
        DataRow item = DataTables._dtemasspoam.AsEnumerable().Single(r => r.Field<string>("Security Checks") == "97833");
        Assert.Equal("AC-2.1", item["Controls / APs"]);
        // The short form drops the enhancement part: AC-2.1 gives AC-2, and the family is AC.
        Assert.Equal("AC-2", item["*Control"]);
        Assert.Equal("AC", item["*Control Family"]);
    }

    // ---- DVL ----

    [Fact]
    public void Dvl_Group_MergesTheHostsOfOnePlugin()
    {
        var tab = Show(new ucdvl(), "ucdvl1");
        Load(null, tab);
        UltraGrid grid = Grid(tab);

        // checkBox1 is the tab's group box, ticked here after the data is loaded.
        Find<CheckBox>(tab, "checkBox1").Checked = true;

        // Ping the remote host (10180) was found on .10 and .30, on the same port.
        Assert.Equal(10, grid.Rows.GetFilteredInNonGroupByRows().Length);
        // The grouped row lists both addresses in one IP Address cell.
        UltraGridRow ping = grid.Rows.GetFilteredInNonGroupByRows().Single(r => r.Cells["Plugin Name"].Text == "Ping the remote host");
        Assert.Contains("192.168.1.10", ping.Cells["IP Address"].Text);
        Assert.Contains("192.168.1.30", ping.Cells["IP Address"].Text);
    }

    [Fact]
    public void Dvl_GroupTickedBeforeALoad_ShowsEachRowsExploitAvailable_AndFollowsTheNextScan()
    {
        var tab = Show(new ucdvl(), "ucdvl1");
        UltraGrid grid = Grid(tab);
        // Here the box is ticked before any data is loaded, unlike the previous test.
        Find<CheckBox>(tab, "checkBox1").Checked = true;
        Load(null, tab);

        // Only MS17-010 has an exploit (by Canvas, Core and Metasploit).
        Assert.All(grid.Rows.GetFilteredInNonGroupByRows(), r =>
            Assert.Equal(r.Cells["Plugin Name"].Text.StartsWith("MS17-010") ? "true" : "false", r.Cells["Exploit Available"].Text));

        // Every 192.168.1. prefix becomes 10.9.9., and Load replaces the sample with this copy, so
        // a grid still showing the old addresses keeps old data.
        Load(new[] { SampleWith(s => s.Replace("192.168.1.", "10.9.9.")) }, tab);
        Assert.All(Column(grid, "IP Address"), ip => Assert.StartsWith("10.9.9.", ip));
    }

    [Fact]
    public void Dvl_FilterText_GoesWhenTheBoxShowsItsPlaceholderAgain()
    {
        var tab = Show(new ucdvl(), "ucdvl1");
        Load(null, tab);
        UltraGrid grid = Grid(tab);
        Control filter = Find<Control>(tab, "ufteFilter");
        // The Terrapin filter leaves one row out of 12.
        Type(filter, "Terrapin", () => Column(grid, "Plugin Name").Length == 1);

        // A theme change writes the placeholder back into the box, as here.
        Type(filter, NessViewer.Resources.LocalizableStrings.Filter_grid_, () => Column(grid, "Plugin Name").Length > 1);

        // All 12 rows are back once the box holds its placeholder text.
        Assert.Equal(12, Column(grid, "Plugin Name").Length);
    }

    [Fact]
    public void Dvl_OneReportPerScan_CancelInTheSaveDialogWritesNothing()
    {
        var tab = Show(new ucdvl(), "ucdvl1");
        Load(null, tab);
        // Separate reports means one workbook per scan, and for the sample the one file name in
        // preset.
        Find<CheckBox>(tab, "chkboxSepReports").Checked = true;
        string typed = Temp(".xlsx");
        string preset = Path.GetFullPath("DVL Report - Sample Network Scan");
        // Added to temps so it is deleted if the export writes it after all.
        temps.Add(preset);
        var messages = new List<string>();

        using (TestSupport.AnswerMessageBoxes(messages))
        using (TestSupport.AnswerFileDialog(typed, "Cancel"))
            Find<UltraButton>(tab, "ubtnExprtexcel").PerformClick();

        // Exactly one message box is expected along the way, and neither the typed path nor the
        // preset name may exist after Cancel.
        Assert.Single(messages);
        Assert.False(File.Exists(typed));
        Assert.False(File.Exists(preset));
    }

    // ---- Reports ----

    /// <summary>Exports Scan Information and Analyze to one workbook; the Analyze sheet, the
    /// second, holds a plugin output of 40,000 characters. Truncated by default; split in rows
    /// with the 32,727-character option, here together with "remove grouping, sorting and
    /// filtering".</summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Reports_SecondSheet_GetsItsRowHeightAndItsLongOutput(bool split)
    {
        // This text closes a host's properties in the sample; the new 40,000-character item is
        // inserted right after it.
        const string web01 = "<tag name=\"HOST_START\">Mon Jan 15 10:00:00 2024</tag>\n</HostProperties>\n";
        string scan = SampleWith(s => s.Replace(web01, web01 + "<ReportItem port=\"0\" svc_name=\"general\" protocol=\"tcp\" severity=\"0\" " +
            "pluginID=\"99999\" pluginName=\"Long Output\" pluginFamily=\"Settings\"><plugin_publication_date>2020/01/01</plugin_publication_date>" +
            "<plugin_modification_date>2020/01/01</plugin_modification_date><plugin_output>" + new string('x', 40000) + "</plugin_output></ReportItem>\n"));
        var vulns = Show(new ucvulns(), "ucvulns1");
        var info = Show(new ucScanInformation(), "ucScanInformation1");
        var reports = Show(new ucGenerateReports(), "ucGenerateReports1");
        Load(new[] { scan }, vulns, info);
        // Brought to the front so the reports tab is on top, as when the user picks it.
        reports.BringToFront();
        Find<TextBox>(reports, "TxtBoxClass").Text = "CUI";
        Find<CheckBox>(reports, "ckboxScan").Checked = true;
        Find<CheckBox>(reports, "ckboxAnalyze").Checked = true;
        Find<CheckBox>(reports, "ckboxAnalyzeGFS").Checked = split;
        Find<CheckBox>(reports, "chkboxTruncateExcel").Checked = split;
        string path = Temp(".xlsx");

        using (TestSupport.AnswerMessageBoxes(null))
        using (TestSupport.AnswerFileDialog(path))
            Find<UltraButton>(reports, "ubtnExcel").PerformClick();

        Workbook wb = Workbook.Load(path);
        Worksheet first = wb.Worksheets["Scan Information"], second = wb.Worksheets["Analyze"];
        Assert.Equal(480, second.DefaultRowHeight);
        // Marking, header, one scan, marking: nothing of the second sheet lands on the first.
        Assert.Equal(4, first.Rows.Count());
        var longCells = second.Rows.SelectMany(r => r.Cells).Select(c => c.Value as string).Where(v => v != null && v.StartsWith("xxxxxxxxxx")).ToList();
        // Split: 32,764 characters in the first cell and the other 7,236 in the next (32,764 +
        // 7,236 = 40,000). Truncated: 32,675 x's plus the 76-character notice make 32,751
        // characters, within Excel's 32,767-character cell limit.
        if (split)
            Assert.Equal(new[] { 32764, 40000 - 32764 }, longCells.Select(v => v.Length));
        else
            Assert.Equal(new string('x', 32675) + "***OUTPUT EXCEEDED 32,767 CHARACTER LIMIT OF EXCEL AND HAD BEEN TRUNCATED***", Assert.Single(longCells));
    }

    [Fact]
    public void Reports_CompareTicked_ExportsTheCompareGrid()
    {
        var compare = Show(new ucCompare(), "ucCompare1");
        var reports = Show(new ucGenerateReports(), "ucGenerateReports1");
        // Load is given no tabs here; the Compare tab binds its grid only when it is enabled again
        // below.
        Load(null);
        // The Compare control binds its grid, and hands it to Reports, when it is enabled.
        compare.Enabled = false;
        compare.Enabled = true;
        reports.BringToFront();
        Find<CheckBox>(reports, "ckboxCompare").Checked = true;
        string path = Temp(".xlsx");

        using (TestSupport.AnswerMessageBoxes(null))
        using (TestSupport.AnswerFileDialog(path))
            Find<UltraButton>(reports, "ubtnExcel").PerformClick();

        Worksheet sheet = Workbook.Load(path).Worksheets["Compare"];
        Assert.Contains(sheet.Rows.SelectMany(r => r.Cells), c => c.Value as string == "SSH Terrapin Prefix Truncation Weakness (CVE-2023-48795)");
    }

    /// <summary>Writes the HTML report of the sample and of an exported finding without a Nessus
    /// severity, then runs the page's script as the browser does when a filter goes back to All:
    /// the finding without a severity is left out, and the counts are rebuilt.</summary>
    [Fact]
    public void ReportsHtml_FilterChangeWithAFindingOfNoListedSeverity_RebuildsTheCounts()
    {
        // The export has one item whose severity is None, which is not one of the report's listed
        // severities.
        var tab = Show(new ucReportsHTML(), "ucReportsHTML1");
        string export = Temp(".xml", "<data><item><hostip>10.0.0.5</hostip><hostname>lab05</hostname><os>Linux</os><pluginid>11111</pluginid>" +
            "<nessuseverity>None</nessuseverity><pluginname>Unrated Finding</pluginname><reportname>Lab Export</reportname><port>0</port></item></data>");
        Load(new[] { TestSupport.Sample, export });
        string path = Temp(".html");
        using (TestSupport.AnswerFileDialog(path))
            Record.Exception(() => Find<UltraButton>(tab, "ubtnHTML").PerformClick());

        string page = File.ReadAllText(path);
        var engine = new Jint.Engine();
        // The page keeps its data HTML-encoded in the originalData div; it is decoded and handed
        // to the script engine as a string.
        engine.SetValue("originalJson", System.Net.WebUtility.HtmlDecode(Regex.Match(page, "<div id='originalData'[^>]*>(.*?)</div>").Groups[1].Value));
        // A minimal document: getElementById makes an element on first use whose value is 'All',
        // so every filter reads All, and the same object is returned on later calls.
        engine.Execute("var console = { log: function () {} }; var elements = {}; var document = { getElementById: function (id) {" +
            " return elements[id] || (elements[id] = { value: 'All', innerText: '', innerHTML: '' }); } };" +
            " document.getElementById('originalData').innerText = originalJson;");
        // Singleline lets the match span lines, so the whole first script block runs and defines
        // filterReport.
        engine.Execute(Regex.Match(page, "<script>(.*?)</script>", RegexOptions.Singleline).Groups[1].Value);

        // Called as the page calls it when the OS filter changes.
        engine.Execute("filterReport('osFilter');");

        // Critical count after the rebuild, shown as 1 / 1; the finding with no listed severity
        // does not break it.
        Assert.Equal("1 / 1", engine.Evaluate("document.getElementById('Critical-count').innerText").ToString());
        Assert.Contains("MS17-010", engine.Evaluate("document.getElementById('hierarchySection').innerHTML").ToString());
    }

    /// <summary>Writes the HTML report through its button, then runs the page's toggle script's
    /// text swaps, as the browser runs them on an item's innerHTML, on every item of the tree (its
    /// marker + or -): they may change the marker, the first character of the item's strong, and
    /// nothing else.</summary>
    [Fact]
    public void ReportsHtml_TogglingAnItemChangesOnlyTheMarkers()
    {
        var tab = Show(new ucReportsHTML(), "ucReportsHTML1");
        Load(null);
        string path = Temp(".html");
        // The step that opens the page with the default program may throw after writing it.
        using (TestSupport.AnswerFileDialog(path))
            Record.Exception(() => Find<UltraButton>(tab, "ubtnHTML").PerformClick());

        string page = File.ReadAllText(path);
        // Only the tree section is searched, so items elsewhere on the page are ignored.
        string tree = page.Substring(page.IndexOf("<div id='hierarchySection'>"));
        var items = Regex.Matches(tree, "<div [^>]*class='tree-item[^>]*>(.*?)</div>").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        Assert.Contains("<strong>+ 97833 - MS17-010: Security Update for Microsoft Windows SMB Server</strong> (1)", items);
        // Substring(9) drops "<strong>+", so each collapsed item also gets an expanded copy and
        // both marker states are tested.
        items.AddRange(items.Where(i => i.StartsWith("<strong>+")).Select(i => "<strong>-" + i.Substring(9)).ToList());
        // The toggle function is taken as the text between its own declaration and that of the
        // next function.
        string toggle = page.Substring(page.IndexOf("function toggleVisibility"), page.IndexOf("function resetOtherFilters") - page.IndexOf("function toggleVisibility"));
        // Group 1 is the search, a regex literal or a quoted string; group 2 is the replacement
        // expression, which may hold several quoted strings, each tried below.
        var swaps = Regex.Matches(toggle, @"\.replace\((/[^/]+/|'[^']*'), ([^;]*?)\)[ ;]").Cast<Match>().ToList();
        Assert.NotEmpty(swaps);
        foreach (Match swap in swaps)
        {
            string p = swap.Groups[1].Value;
            // A regex literal is used without its slashes; a quoted string is escaped so it
            // matches literally.
            var pattern = new Regex(p.StartsWith("/") ? p.Trim('/') : Regex.Escape(p.Trim('\'')));
            foreach (Match with in Regex.Matches(swap.Groups[2].Value, "'([^']*)'"))
                foreach (string item in items)
                {
                    // Only the first match is replaced.
                    string after = pattern.Replace(item, with.Groups[1].Value, 1);
                    // A swap passes if it leaves the item unchanged, or changes only character 8,
                    // the marker right after "<strong>".
                    Assert.True(after == item || item.StartsWith("<strong>") && after.Remove(8, 1) == item.Remove(8, 1), swap.Value + ": " + item + " -> " + after);
                }
        }
    }

    // ---- Host Info ----

    [Fact]
    public void HostInfo_SkipsAnUnreadableFile_AndNamesAHostWithoutNameTagsByItsAddress()
    {
        // A minimal scan whose only host has just a host-ip tag; it is overwritten after loading,
        // so the tab finds it unreadable when it becomes visible.
        string gone = Temp(".nessus", "<NessusClientData_v2><Report name=\"Old\"><ReportHost name=\"10.0.0.9\"><HostProperties>" +
            "<tag name=\"host-ip\">10.0.0.9</tag></HostProperties></ReportHost></Report></NessusClientData_v2>");
        var tab = Show(new ucScanHostInfocs(), "ucScanHostInfocs1");
        // Hidden before loading, so the tab only reads the files when it is shown after the
        // overwrite.
        tab.Visible = false;
        Load(new[] { gone, TestSupport.Sample });
        File.WriteAllText(gone, "no longer a scan");
        tab.Visible = true;

        // 192.168.1.20 has no hostname, netbios, netbios-name or host-fqdn tag.
        var hosts = DataTables._dthostinfo.AsEnumerable().GroupBy(r => r.Field<string>("Hostname")).ToDictionary(g => g.Key ?? "(none)", g => g.Count());
        Assert.Equal(new Dictionary<string, int> { ["web01.example.com"] = 11, ["192.168.1.20"] = 7, ["PRINTER01"] = 4 }, hosts);
    }

    // ---- Dashboard ----

    [Fact]
    public void Dashboard_PluginStatus_CountsScansByTheirScanDate()
    {
        // Scanned yesterday with a plugin feed of 2024/01/01.
        string yesterday = DateTime.Today.AddDays(-1).ToString("ddd MMM d", CultureInfo.InvariantCulture);
        // Every "Mon Jan 15 <time> 2024" in the sample is rewritten as yesterday at the same time;
        // the year comes from yesterday too, so it is right on the first day of a year.
        string scan = SampleWith(s => Regex.Replace(s, @"Mon Jan 15 ([\d:]+) 2024", m => yesterday + " " + m.Groups[1].Value + " " + DateTime.Today.AddDays(-1).Year));
        Settings s0 = Settings.Default;
        s0.dashboardPluginAge = 30;
        s0.dashboardScanAge = 30;
        s0.dashboardEnforceScanAge = true;
        s0.dashboardAllPorts = false;
        // Loaded with no tabs; the dashboard reads the shared tables directly.
        Load(new[] { scan });

        string body = classPopupDashboard.popupDashboard("pluginstatus").Content.Text;

        // One scan still fails the rules, through the plugin feed age, but none fails the scan
        // age.
        Assert.StartsWith("1 scans failed business rules", body);
        Assert.Contains("0 scans exceed 30 days since scan was ran", body);
    }

    [Fact]
    public void Dashboard_PluginStatus_CountsEachScanWithALimitedPortRangeOnce()
    {
        Settings s0 = Settings.Default;
        s0.dashboardPluginAge = 30;
        s0.dashboardEnforceScanAge = false;
        s0.dashboardAllPorts = true;
        // .20 was scanned with the default port range and .30 without scan information.
        Load(null);

        string body = classPopupDashboard.popupDashboard("pluginstatus").Content.Text;

        // The count follows a line break, so it is the start of a line of the message.
        Assert.Contains("\r\n1 scans did not use All or 0-65535", body);
    }

    [Fact]
    public void Dashboard_POAM_AnItemWithoutADatedMilestoneIsNotExpired()
    {
        TestSupport.LoadSample();
        LoadEmass(EmassExport());

        string body = classPopupDashboard.popupDashboard("poam").Content.Text;

        // Only item 1 has a dated milestone, so only it counts as expired.
        Assert.StartsWith("1 POA&M line items with status of Ongoing have milestones that are expired", body);
    }

    // ---- Program start ----

    /// <summary>NVMain runs the program; once the main window shows, Reports > Generate Report
    /// is pressed with nothing ticked. Its handler lets an exception out, which the message loop
    /// hands to Application.OnThreadException: the standard exception dialog shows it, Ignore is
    /// pressed, and the main window stays open.</summary>
    [Fact]
    public void Start_AnExceptionAHandlerLetsOut_ShowsTheExceptionDialog_AndTheProgramGoesOn()
    {
        // Both settings are in Touched and are put back in Dispose.
        Settings.Default.EulaNotAccepted = false;
        Settings.Default.TrialStartDate = DateTime.UtcNow.AddDays(-1);
        TestSupport.LoadSample();
        var shown = new List<string>();
        bool goesOn = false;
        // A WinForms timer ticks on the program's message loop, which the entry point starts
        // below; this one waits for a visible main window with no modal form open, then acts once.
        var user = new System.Windows.Forms.Timer { Interval = 300 };
        user.Tick += (s, e) =>
        {
            Form1 main = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            if (main == null || !main.Visible || Application.OpenForms.Cast<Form>().Any(f => f.Modal)) return;
            user.Stop();
            // The Reports tab is found by tooltip and the Generate Report tab by its text.
            var tabs = (Infragistics.Win.UltraWinTabControl.UltraTabControl)main.Controls.Find("ultraTabControl1", true)[0];
            tabs.SelectedTab = tabs.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.ToolTipText == "Reports");
            var reports = (Infragistics.Win.UltraWinTabControl.UltraTabControl)main.Controls.Find("ultraTabControl3", true)[0];
            reports.SelectedTab = reports.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.Text == "Generate Report");
            Application.DoEvents();
            try
            {
                using (TestSupport.AnswerFileDialog(Temp(".xlsx")))
                    Find<UltraButton>(Find<Control>(main, "ucGenerateReports1"), "ubtnExcel").PerformClick();
            }
            catch (Exception ex) { Application.OnThreadException(ex); }
            // Read before Close, which ends the program's loop and lets the entry point return.
            goesOn = !main.IsDisposed && main.Visible;
            main.Close();
        };
        // Every 100 ms, each exception dialog's message is recorded and Ignore is pressed, so the
        // test never waits on a dialog.
        var answer = new System.Windows.Forms.Timer { Interval = 100 };
        answer.Tick += (s, e) =>
        {
            foreach (ThreadExceptionDialog dialog in Application.OpenForms.OfType<ThreadExceptionDialog>().ToList())
            {
                shown.Add(dialog.Controls.Find("labelException", true)[0].Text);
                ((Button)dialog.Controls.Find("buttonIgnore", true)[0]).PerformClick();
            }
        };
        user.Start();
        answer.Start();
        using (TestSupport.AnswerMessageBoxes(null))
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        user.Dispose();
        answer.Dispose();
        // Forms the program left open are disposed, all but this fixture's form, which Dispose
        // handles.
        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) open.Dispose();

        // Exactly one exception dialog showed, with this message.
        Assert.Equal(new[] { "Workbooks need at least one worksheet." }, shown);
        Assert.True(goesOn);
    }

    // ---- View ----

    [Fact]
    public void View_FilterText_KeepsTheFindingsThatHoldIt()
    {
        var tab = Show(new ucview(), "ucview1");
        Load(null, tab);
        // The view table has 10 rows before any filter.
        Assert.Equal(10, DataTables._dtview.Rows.Count);

        // Matched without regard to case: the plugin name has "Prefix Truncation" in capitals.
        Type(Find<Control>(tab, "ufteFilter"), "prefix truncation", () => DataTables._dtview.Rows.Count < 10);

        Assert.Equal(new[] { "SSH Terrapin Prefix Truncation Weakness (CVE-2023-48795)" },
            DataTables._dtview.AsEnumerable().Select(r => r.Field<string>("Plugin Name")));
    }

    /// <summary>A finding with an eMASS item is chosen, then the filter leaves no row: leaving a
    /// remediation field and pressing the View POA&amp;M button, still shown, do nothing.</summary>
    [Fact]
    public void View_WithNoRowShown_RemediationFieldsAndViewPoamDoNothing()
    {
        var tab = Show(new ucview(), "ucview1");
        // The eMASS export is imported before the sample is loaded into the view.
        LoadEmass(EmassExport());
        Load(null, tab);
        string plan = Temp(".xml", "<remediationplan></remediationplan>");
        Settings.Default.ucRemediationPlanPath = plan;
        UltraGrid grid = Find<UltraGrid>(tab, "ultraGrid1");
        // 97833 is the plugin of item 1 in the export, which is why the View POA&M button shows.
        grid.ActiveRow = grid.Rows.GetFilteredInNonGroupByRows().Single(r => r.Cells["PluginIDNoURL"].Text == "97833");
        Pump();
        UltraButton viewPoam = Find<UltraButton>(tab, "ubtnPOAM");
        Assert.True(viewPoam.Visible);
        // The filter matches nothing, so the view table empties and the grid has no active row.
        Type(Find<Control>(tab, "ufteFilter"), "no such finding", () => DataTables._dtview.Rows.Count == 0);
        Assert.Null(grid.ActiveRow);

        // OnLeave is protected, so reflection raises Leave as if focus left the remediation field.
        typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(tab, "ufteRemediationAction"), new object[] { EventArgs.Empty });
        viewPoam.PerformClick();

        // The plan file still holds only what the test wrote, and no POA&M popup is open.
        Assert.Equal("<remediationplan></remediationplan>", File.ReadAllText(plan));
        Assert.Empty(Application.OpenForms.OfType<popupPOAM>());
    }
}
