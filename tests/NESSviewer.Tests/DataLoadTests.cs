/*
 * Loads copies of a sample scan file through the static DataTablesLoad and checks what lands in
 * the shared DataTables tables: the rows, the severity mapping, the scan, plugin and POA&M
 * statuses, file and host removal, hostname and description updates, and remediation-plan copying.
 * The tables, Settings.Default and the loader's events are all process-wide statics, so every test
 * runs in the non-parallel DataTables collection. The constructor resets the settings and empties
 * every table, so each test starts from nothing. Most tests call loadNESSUS once per file and then
 * postLoadNessusTasks once, which builds the IAV and scan-status tables and raises the view
 * events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using NessViewer;
using NessViewer.Properties;
using Xunit;

/// <summary>
/// With DisableParallelization, tests in this collection never run alongside other collections, so
/// nothing else touches the static tables and settings while they run.
/// </summary>
[CollectionDefinition("DataTables", DisableParallelization = true)]
public class DataTablesCollection { }

/// <summary>
/// DataTablesLoad on Data/sample.nessus: three hosts, 12 ReportItems. .10 is credentialed with
/// port range all, .20 is not credentialed (port range default), .30 has no plugin 19506.
/// </summary>
[Collection("DataTables")]
public class DataLoadTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own folder of copies, and
    /// Dispose deletes only that folder.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "nvdata-" + Guid.NewGuid().ToString("N"));
    // The Options checkbox saves the settings: those the tests change are put back for the next class.
    private static readonly string[] Touched = { "DashSeverity", "severityUseSTIG", "poamCriticalage", "poamCAT1age", "poamCAT2age", "poamCAT3age" };
    /// <summary>
    /// Field initializers run before the constructor body, so this snapshot holds the user's values
    /// before the constructor overwrites them. Dispose writes these values back.
    /// </summary>
    private readonly Dictionary<string, object> settings = Touched.ToDictionary(n => n, n => Settings.Default[n]);

    public DataLoadTests()
    {
        Settings s = Settings.Default;
        // The chained assignment sets all four flags to false; the tests turn on only the ones
        // they need.
        s.removeOldHosts = s.ucFilesNessusRemoveFQDN = s.severityUseSTIG = s.DashSeverity = false;
        s.dashboardAllPorts = s.dashboardEnforceScanAge = false;
        // These thresholds, in days, are used by the plugin and scan age checks.
        // PluginStatus_FollowsTheBusinessRules lowers the plugin age to 7 to force a Bad status.
        s.dashboardPluginAge = s.dashboardScanAge = 30;
        // POA&M tests raise some of these ages to 100000, which leaves only one severity able to
        // be overdue.
        s.poamCriticalage = s.poamCAT1age = s.poamCAT2age = s.poamCAT3age = 30;
        s.ucRemediationPlanPath = "";
        // The create calls make sure the lookup tables exist with their columns. DataTable.Clear
        // then removes the rows and keeps the columns.
        DataTables.createDThosts();
        DataTables.createDTdescriptions();
        DataTables.createDTremediationplan();
        DataTables._dthosts.Clear();
        DataTables._dtdescriptions.Clear();
        DataTables._dtremediationplan.Clear();
        // The POA&M table keeps its columns between tests, which is why LoadPoam adds columns only
        // when there are none.
        uceMASSpoam._dtpoam.Clear();
        // removeAll empties the scan tables and sets the dashboard statuses back to null, as
        // RemoveAll_EmptiesTheScanDataAndStatuses shows.
        DataTablesLoad.removeAll();
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        // The values are put back before Save, so the saved user settings hold the originals and
        // not what a test or the Options checkbox set.
        foreach (var s in settings) Settings.Default[s.Key] = s.Value;
        Settings.Default.Save();
        uceMASSpoam._dtpoam.Clear();
        DataTablesLoad.removeAll();
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// The loader identifies a file by its path. Copies under different names therefore count as
    /// different files, while loading the same name again replaces the earlier load. The optional
    /// edit is a plain text replacement on the sample.
    /// </summary>
    private string Copy(string name, Func<string, string> edit = null)
    {
        string path = Path.Combine(dir, name);
        string text = File.ReadAllText(TestSupport.Sample);
        File.WriteAllText(path, edit == null ? text : edit(text));
        return path;
    }

    /// <summary>
    /// postLoadNessusTasks runs once after the whole batch, not once per file.
    /// </summary>
    private static void Load(params string[] files)
    {
        foreach (string f in files) { DataTablesLoad.loadNESSUS(f); }
        DataTablesLoad.postLoadNessusTasks();
    }

    /// <summary>
    /// This uses a DataTable.Select filter expression; column names that contain spaces need
    /// brackets.
    /// </summary>
    private static DataRow[] Rows(string filter) => DataTables._dtvulns.Select(filter);

    /// <summary>
    /// Builds the smallest POA&amp;M table the loader reads. Security Checks holds a plugin ID, and
    /// POA&amp;M Status is the status copied onto matching findings.
    /// </summary>
    private static void LoadPoam(string pluginId, string status)
    {
        if (uceMASSpoam._dtpoam.Columns.Count == 0)
        {
            uceMASSpoam._dtpoam.Columns.Add("Security Checks");
            uceMASSpoam._dtpoam.Columns.Add("POA&M Status");
        }
        uceMASSpoam._dtpoam.Rows.Add(pluginId, status);
    }

    [Fact]
    public void Load_OneRowPerReportItemWithTheSeverityMapping()
    {
        // Only loadNESSUS runs here, without postLoadNessusTasks, so the test checks row-level
        // fields only.
        string file = Copy("a.nessus");
        DataTablesLoad.loadNESSUS(file);

        // There is one row per ReportItem, counted from the same file's XML.
        Assert.Equal(XDocument.Load(file).Descendants("ReportItem").Count(), DataTables._dtvulns.Rows.Count);
        Assert.Equal(new[] { "Critical", "High", "Information", "Low", "Medium" },
            DataTables._dtvulns.AsEnumerable().Select(r => r.Field<string>("Nessus Severity")).Distinct().OrderBy(x => x));
        // Plugin 97833 is Critical in the sample and maps to the DOD Severity "Very High"; 85582
        // maps to "Moderate".
        DataRow crit = Rows("PluginIDNoURL = '97833'").Single();
        Assert.Equal("Very High", crit["DOD Severity"]);
        Assert.Equal("Moderate", Rows("PluginIDNoURL = '85582'").Single()["DOD Severity"]);
        // PluginID carries link markup, while PluginIDNoURL keeps the bare ID that the filters in
        // these tests match on.
        Assert.Contains("href", crit.Field<string>("PluginID"));
        Assert.Equal(445, crit["Port"]);
        Assert.Equal("web01.example.com", crit["Hostname"]);
        Assert.Equal("CVE-2017-0143, CVE-2017-0144", crit["CVE"]);
        Assert.Equal("Metasploit, Core Impact, CANVAS", crit["ExploitNoURL"]);
        Assert.Equal("2017/03/14", crit["Patch Publication Date"]);
        // An empty patch date is stored as DBNull, not as an empty string.
        Assert.Equal(DBNull.Value, Rows("PluginIDNoURL = '57608'").Single()["Patch Publication Date"]);
        Assert.Equal(new DateTime(2024, 1, 15, 10, 0, 0), crit["Scan Date"]);
        Assert.Equal("All", crit["Port Range"]);
        Assert.Equal("yes", crit["Credentialed"]);
        // Host .20 has no hostname in the sample, so its rows get an empty string.
        Assert.Equal("", Rows("[Host IP] = '192.168.1.20'").First()["Hostname"]);
        Assert.Equal("PRINTER01", Rows("[Host IP] = '192.168.1.30'").First()["Hostname"]);
        // Until a POA&M is loaded, every row carries this placeholder.
        Assert.Equal("No POA&M Loaded", crit["eMASS POA&M Status"]);

        DataRow f = DataTables._dtFilesNessus.Rows.Cast<DataRow>().Single();
        Assert.Equal(new DateTime(2024, 1, 1), f["Plugin Date"]);
        Assert.Equal("Sample Network Scan", f["Report Name"]);
        // The sample has three hosts, so there are three CPE rows, one per host.
        Assert.Equal(3, DataTables._dthostcpe.Rows.Count);
        Assert.Contains(DataTables._dthostcpe.AsEnumerable(), r => r.Field<string>("CPE") == "cpe:/o:microsoft:windows_server_2019" && r.Field<string>("Label") == "Microsoft Windows Server 2019");
    }

    [Fact]
    public void DodSeverity_TheHigherOfNessusAndStig_UnlessStigIsPreferred()
    {
        // 70658 (Low) gets CAT I, 187315 (High) CAT III; 57608 (Medium) has CAT I.
        string file = Copy("a.nessus", t => t
            .Replace("<risk_factor>Low</risk_factor>", "<risk_factor>Low</risk_factor><stig_severity>I</stig_severity>")
            .Replace("(CVE-2023-48795)\" pluginFamily=\"Misc.\">", "(CVE-2023-48795)\" pluginFamily=\"Misc.\"><stig_severity>III</stig_severity>"));
        // Without the STIG preference, the higher severity wins: 70658 (Low with CAT I) becomes
        // High, 57608 (Medium with CAT I) becomes High, and 187315 (High with CAT III) stays High.
        string[] ids = { "70658", "57608", "187315" };
        Load(file);
        Assert.Equal(new[] { "High", "High", "High" }, ids.Select(id => Rows("PluginIDNoURL = '" + id + "'").Single().Field<string>("DOD Severity")));

        Settings.Default.severityUseSTIG = true;
        // Reloading the same path replaces its rows, so the severities are computed again under
        // the new setting. 187315 follows its CAT III and drops to Low.
        Load(file);
        Assert.Equal(new[] { "High", "High", "Low" }, ids.Select(id => Rows("PluginIDNoURL = '" + id + "'").Single().Field<string>("DOD Severity")));
    }

    [Fact]
    public void PostLoad_BuildsIAVsScanStatusAndTellsTheViews()
    {
        // Counts how often each event is raised. The handlers are detached in finally so the
        // static events do not keep this test's lambdas alive into later tests.
        int reloads = 0, scanChanges = 0;
        EventHandler r = (s, e) => reloads++, c = (s, e) => scanChanges++;
        DataTablesLoad.reload += r;
        DataTablesLoad.scanStatusChange += c;
        try { Load(Copy("a.nessus")); }
        finally { DataTablesLoad.reload -= r; DataTablesLoad.scanStatusChange -= c; }

        // The sample's references give two distinct IAV entries.
        Assert.Equal(new[] { "IAVA:2017-A-0065", "IAVA:2023-A-0001" }, DataTables._dtIAVs.AsEnumerable().Select(x => x.Field<string>("External Reference")).OrderBy(x => x));
        var status = DataTables._dtscanstatus.AsEnumerable().ToDictionary(x => x.Field<string>("HostIP"));
        Assert.Equal(3, status.Count);
        // Host .10 is credentialed with all ports, so it is Good. Host .20 is not credentialed, so
        // it is Bad. Host .30 lacks plugin 19506, so it is Suspect.
        Assert.Equal("Good", status["192.168.1.10"]["Scan Status"]);
        Assert.StartsWith("Bad", status["192.168.1.20"].Field<string>("Scan Status"));
        Assert.Equal("false", status["192.168.1.20"]["Credentialed Scan"]);
        Assert.StartsWith("Suspect", status["192.168.1.30"].Field<string>("Scan Status"));
        // One Bad host makes the dashboard's overall scan status Bad.
        Assert.Equal("Bad", DashboardStatus.scanStatus);
        // Form1 receives the same table instances, not copies.
        Assert.Same(DataTables._dtFilesNessus, Form1.Dtfiles);
        Assert.Same(DataTables._dtvulns, Form1.DTxmldata);
        // Each event is raised exactly once per postLoadNessusTasks call.
        Assert.Equal(1, reloads);
        Assert.Equal(1, scanChanges);
    }

    [Fact]
    public void SecondLoadOfTheSamePath_ReplacesIt()
    {
        string file = Copy("a.nessus");
        Load(file);
        Load(file);
        // A second load of the same path replaces the first: the counts are 12 rows, 1 file and 3
        // CPE rows, not double.
        Assert.Equal(12, DataTables._dtvulns.Rows.Count);
        Assert.Equal(1, DataTables._dtFilesNessus.Rows.Count);
        Assert.Equal(3, DataTables._dthostcpe.Rows.Count);
    }

    [Fact]
    public async Task SeveralFilesLoadingAtOnce_AllArrive()
    {
        // Sixteen distinct paths are each loaded twice at the same time, 32 tasks in all. The
        // duplicates must replace each other, and concurrent adds to the shared tables must not
        // lose rows: 16 × 12 = 192 findings, 16 files and 16 × 3 = 48 scan-status rows.
        string[] files = Enumerable.Range(0, 16).Select(i => Copy(i + ".nessus")).ToArray();
        await Task.WhenAll(files.Concat(files).Select(f => Task.Run(() => DataTablesLoad.loadNESSUS(f))));
        DataTablesLoad.postLoadNessusTasks();
        Assert.Equal(16 * 12, DataTables._dtvulns.Rows.Count);
        Assert.Equal(16, DataTables._dtFilesNessus.Rows.Count);
        Assert.Equal(16 * 3, DataTables._dtscanstatus.Rows.Count);
    }

    [Fact]
    public void RemoveNessusFile_RemovesOnlyThatFile()
    {
        string a = Copy("a.nessus"), b = Copy("b.nessus");
        Load(a, b);
        // The IAVs and scan statuses are rebuilt from b alone, giving 2 IAVs and 3 hosts.
        DataTablesLoad.RemoveNessusFile(a);
        Assert.All(DataTables._dtvulns.AsEnumerable(), r => Assert.Equal(b, r.Field<string>("Filename/Path")));
        Assert.Equal(12, DataTables._dtvulns.Rows.Count);
        Assert.Equal(b, DataTables._dtFilesNessus.Rows.Cast<DataRow>().Single()["Filename/Path"]);
        Assert.Equal(2, DataTables._dtIAVs.Rows.Count);
        Assert.Equal(3, DataTables._dtscanstatus.Rows.Count);
    }

    [Fact]
    public void RemoveAll_EmptiesTheScanDataAndStatuses()
    {
        Load(Copy("a.nessus"));
        DataTablesLoad.removeAll();
        foreach (DataTable t in new[] { DataTables._dtvulns, DataTables._dtFilesNessus, DataTables._dthostcpe, DataTables._dtIAVs, DataTables._dtscanstatus })
        {
            Assert.Equal(0, t.Rows.Count);
        }
        Assert.Null(DashboardStatus.scanStatus);
        Assert.Null(DashboardStatus.pluginStatus);
        Assert.Null(Form1.Dtfiles);
    }

    [Fact]
    public void RemoveFQDN_CutsHostnamesToTheirFirstLabel()
    {
        Load(Copy("a.nessus"));
        // removeFQDN keeps the first label, so web01.example.com becomes web01. The cut applies
        // both to the findings and to the Host column of the scan-status table.
        DataTablesLoad.removeFQDN();
        Assert.All(Rows("[Host IP] = '192.168.1.10'"), r => Assert.Equal("web01", r["Hostname"]));
        Assert.Equal("web01", DataTables._dtscanstatus.Select("HostIP = '192.168.1.10'").Single()["Host"]);

        Settings.Default.ucFilesNessusRemoveFQDN = true;      // the setting cuts them as they load
        DataTablesLoad.removeAll();
        Load(Copy("b.nessus", t => t.Replace("<tag name=\"hostname\">web01.example.com", "<tag name=\"hostname\">10.1.1.1")), Copy("c.nessus"));
        Assert.Equal(new[] { "10.1.1.1", "web01" }, Rows("[Host IP] = '192.168.1.10'").Select(r => r.Field<string>("Hostname")).Distinct().OrderBy(x => x));
    }

    [Fact]
    public void RemoveOldHosts_KeepsEachHostsNewestScan()
    {
        string a = Copy("a.nessus");
        // Every HOST_START matching this text moves one week later in b. Host .10's six rows then
        // come only from b. Host .20 keeps its rows from both files, 8 in all.
        string b = Copy("b.nessus", t => t.Replace("<tag name=\"HOST_START\">Mon Jan 15 10:00:00 2024", "<tag name=\"HOST_START\">Mon Jan 22 10:00:00 2024"));
        Settings.Default.removeOldHosts = true;
        Load(a, b);
        DataRow[] web = Rows("[Host IP] = '192.168.1.10'");
        Assert.Equal(6, web.Length);
        Assert.All(web, r => Assert.Equal(b, r["Filename/Path"]));
        Assert.Equal(8, Rows("[Host IP] = '192.168.1.20'").Length);
    }

    [Fact]
    public void RemoveNessusFile_WithRemoveOldHosts_BringsBackTheHostsOlderScan()
    {
        string a = Copy("a.nessus");
        string b = Copy("b.nessus", t => t.Replace("<tag name=\"HOST_START\">Mon Jan 15 10:00:00 2024", "<tag name=\"HOST_START\">Mon Jan 22 10:00:00 2024"));
        Settings.Default.removeOldHosts = true;
        Load(a, b);
        // Removing the newer file brings back host .10's rows from a, which the old-host rule had
        // dropped. The result is all 12 findings and 3 hosts.
        DataTablesLoad.RemoveNessusFile(b);               // as the REMOVE cell button does
        DataRow[] web = Rows("[Host IP] = '192.168.1.10'");
        Assert.Equal(6, web.Length);
        Assert.All(web, r => Assert.Equal(a, r["Filename/Path"]));
        Assert.Equal(12, DataTables._dtvulns.Rows.Count);
        Assert.Equal(3, DataTables._dtscanstatus.Rows.Count);
    }

    [Fact]
    public void UpdateHosts_FillsBlankHostnamesFromTheListAndFollowsIt()
    {
        Load(Copy("a.nessus"));
        // _dthosts rows are added as (hostname, IP).
        DataRow entry = DataTables._dthosts.Rows.Add("linux01", "192.168.1.20");
        DataTables._dthosts.Rows.Add("other", "192.168.1.10");
        // The host list fills only blank hostnames. Host .20 has none, so it gets linux01, while
        // .10 keeps its scanned name despite the "other" entry.
        DataTablesLoad.Update_NessusData_Hosts();
        Assert.All(Rows("[Host IP] = '192.168.1.20'"), r => Assert.Equal("linux01", r["Hostname"]));
        Assert.All(Rows("[Host IP] = '192.168.1.10'"), r => Assert.Equal("web01.example.com", r["Hostname"]));

        DataTables._dthosts.Rows.Remove(entry);
        // Running the update again after the entry is removed returns .20 to an empty hostname.
        // The names are worked out from the current list, not kept from the earlier fill.
        DataTablesLoad.Update_NessusData_Hosts();
        Assert.All(Rows("[Host IP] = '192.168.1.20'"), r => Assert.Equal("", r["Hostname"]));
    }

    [Fact]
    public void UpdateDescriptions_SetsHostDescriptionByHostname()
    {
        Load(Copy("a.nessus"));
        // Descriptions are matched by hostname; every other host gets an empty description.
        DataTables._dtdescriptions.Rows.Add("PRINTER01", "Lobby printer");
        DataTablesLoad.Update_NessusData_Descriptions();
        Assert.All(Rows("Hostname = 'PRINTER01'"), r => Assert.Equal("Lobby printer", r["Host Description"]));
        Assert.All(Rows("Hostname <> 'PRINTER01'"), r => Assert.Equal("", r["Host Description"]));
    }

    [Fact]
    public void PluginStatus_FollowsTheBusinessRules()
    {
        int changes = 0;
        EventHandler h = (s, e) => changes++;
        DataTablesLoad.pluginChange += h;
        try
        {
            // With no data loaded, the status stays null. The event still counts toward the total
            // of 5: this call, the call inside postLoadNessusTasks and the three explicit calls
            // below.
            DataTablesLoad.pluginStatus();
            Assert.Null(DashboardStatus.pluginStatus);

            // The scan ran 14 days after the plugin feed. That is within the 30-day limit, so the
            // status is Good; with the limit set to 7, it is Bad.
            Load(Copy("a.nessus"));                       // scanned 14 days after the feed
            Assert.Equal("Good", DashboardStatus.pluginStatus);
            Settings.Default.dashboardPluginAge = 7;
            DataTablesLoad.pluginStatus();
            Assert.Equal("Bad", DashboardStatus.pluginStatus);

            Settings.Default.dashboardPluginAge = 30;
            Settings.Default.dashboardAllPorts = true;        // .20 used "default"
            DataTablesLoad.pluginStatus();
            Assert.Equal("Bad", DashboardStatus.pluginStatus);

            Settings.Default.dashboardAllPorts = false;
            Settings.Default.dashboardEnforceScanAge = true;  // the scan ran in January 2024
            DataTablesLoad.pluginStatus();
            Assert.Equal("Bad", DashboardStatus.pluginStatus);
        }
        finally { DataTablesLoad.pluginChange -= h; }
        Assert.Equal(5, changes);
    }

    [Fact]
    public void LoadPOAMrulestatus_AppliesTheAgeOfOneSeverity()
    {
        Settings.Default.poamCriticalage = Settings.Default.poamCAT2age = Settings.Default.poamCAT3age = 100000;
        Load(Copy("a.nessus"));
        LoadPoam("97833", "Ongoing");
        DataTablesLoad.loadeMASSpoam();
        DataTablesLoad.poamStatus();
        Assert.Equal("POA&M required", Rows("PluginIDNoURL = '187315'").Single()["eMASS POA&M Status"]);
        Assert.Equal("Bad", DashboardStatus.POAMstatus);

        Settings.Default.poamCAT1age = 100000;
        // This reapplies only the High rule, now with age 100000, so 187315 is exempt. 97833 keeps
        // the loaded status Ongoing, and the dashboard returns to Good.
        DataTablesLoad.loadPOAMrulestatus("High");
        Assert.Equal("No POA&M required per business rules", Rows("PluginIDNoURL = '187315'").Single()["eMASS POA&M Status"]);
        Assert.Equal("Ongoing", Rows("PluginIDNoURL = '97833'").Single()["eMASS POA&M Status"]);
        Assert.Equal("Good", DashboardStatus.POAMstatus);
    }

    [Fact]
    public void LoadPOAMrulestatus_ReadsDODSeverityWhenDashSeverityIsSet()
    {
        Settings.Default.DashSeverity = true;
        Settings.Default.severityUseSTIG = true;          // 57608 is STIG CAT I: DOD High
        Settings.Default.poamCAT2age = 100000;
        Load(Copy("a.nessus"));
        // This leaves the POA&M table non-empty with an entry that none of the asserted findings
        // match.
        LoadPoam("1", "Ongoing");
        DataTablesLoad.loadeMASSpoam();
        Assert.Equal("High", Rows("PluginIDNoURL = '57608'").Single()["DOD Severity"]);
        Assert.Equal("POA&M required", Rows("PluginIDNoURL = '57608'").Single()["eMASS POA&M Status"]);
        Assert.Equal("No POA&M required per business rules", Rows("PluginIDNoURL = '85582'").Single()["eMASS POA&M Status"]);
    }

    [Fact]
    public void SeverityBasisSetInOptions_AppliesThePoamRulesAgain()
    {
        // 57608 is Nessus Medium and DOD High (STIG CAT I); only High findings are overdue.
        Settings.Default.severityUseSTIG = true;
        Settings.Default.poamCriticalage = Settings.Default.poamCAT2age = Settings.Default.poamCAT3age = 100000;
        // At first the rules read Nessus severity. 57608 is Medium and exempt, and 187315 has a
        // POA&M, so the dashboard is Good.
        Load(Copy("a.nessus"));
        LoadPoam("187315", "Ongoing");
        DataTablesLoad.loadeMASSpoam();
        DataTablesLoad.poamStatus();
        Assert.Equal("Good", DashboardStatus.POAMstatus);

        // Showing the form and pumping messages creates the control before the checkbox is
        // changed. Checking it applies the rules again on DOD severity, which makes 57608 High and
        // overdue. It also saves the setting, which is why Dispose restores it.
        using (var form = new Form())
        {
            var options = new ucOptions { Dock = DockStyle.Fill };
            form.Controls.Add(options);
            form.Show();
            Application.DoEvents();
            ((CheckBox)options.Controls.Find("chkboxSeverityCalc", true)[0]).Checked = true;
        }
        Assert.Equal("POA&M required", Rows("PluginIDNoURL = '57608'").Single()["eMASS POA&M Status"]);
        Assert.Equal("Bad", DashboardStatus.POAMstatus);
    }

    [Fact]
    public void EmassPoam_StatusFromTheItemsAndClearedAgain()
    {
        Load(Copy("a.nessus"));
        // With an empty POA&M table, every row keeps the placeholder.
        DataTablesLoad.loadeMASSpoam();
        Assert.All(DataTables._dtvulns.AsEnumerable(), r => Assert.Equal("No POA&M Loaded", r["eMASS POA&M Status"]));

        LoadPoam("97833", "Risk Accepted");
        DataTablesLoad.loadeMASSpoam();
        Assert.Equal("Risk Accepted", Rows("PluginIDNoURL = '97833'").Single()["eMASS POA&M Status"]);
        // 19506 gets no matching POA&M entry, yet it is reported as exempt by the business rules
        // rather than as "No POA&M Loaded".
        Assert.Equal("No POA&M required per business rules", Rows("PluginIDNoURL = '19506'").First()["eMASS POA&M Status"]);

        Load(Copy("a.nessus"));                              // a reload applies it again
        Assert.Equal("Risk Accepted", Rows("PluginIDNoURL = '97833'").Single()["eMASS POA&M Status"]);

        // Both steps are needed: emptying the POA&M table, then clearing the statuses. Afterwards
        // every row returns to the placeholder and the dashboard status to null.
        uceMASSpoam._dtpoam.Clear();
        DataTablesLoad.clearPOAMstatus();
        Assert.All(DataTables._dtvulns.AsEnumerable(), r => Assert.Equal("No POA&M Loaded", r["eMASS POA&M Status"]));
        Assert.Null(DashboardStatus.POAMstatus);
    }

    [Fact]
    public async Task RemediationPlan_CopiedByPluginIdAndCleared()
    {
        string file = Copy("a.nessus");
        Load(file);
        // The values are the plugin ID followed by the six remediation fields, in the column order
        // asserted below.
        DataTables._dtremediationplan.Rows.Add("97833", "Patch", "Patch", "2024-12-31", "Ops", "KB4013389", "SMBv1 off");
        Settings.Default.ucRemediationPlanPath = Path.Combine(dir, "plan.xml");
        await DataTablesLoad.updateNessusRemediationPlan();
        DataRow crit = Rows("PluginIDNoURL = '97833'").Single();
        Assert.Equal(new object[] { "Patch", "Patch", "2024-12-31", "Ops", "KB4013389", "SMBv1 off" },
            new[] { "Remediation Action", "Remediation Category", "Remediation ECD", "Remediation POC", "Remediation Details", "Mitigation" }.Select(c => crit[c]));
        // Findings with no plan entry get empty strings, not the placeholder.
        Assert.Equal("", Rows("PluginIDNoURL = '57608'").Single()["Remediation Action"]);

        Load(file);                                          // a reload applies it again
        Assert.Equal("SMBv1 off", Rows("PluginIDNoURL = '97833'").Single()["Mitigation"]);

        // Clearing puts the placeholder back into every row.
        DataTablesLoad.clearRemediationPlanStatus();
        Assert.All(DataTables._dtvulns.AsEnumerable(), r => Assert.Equal("No Remediation Plan Loaded", r["Remediation POC"]));
    }

    [Fact]
    public async Task RemediationCellEdit_RefusedWithNoPlan_KeepsThePlaceholder()
    {
        Load(Copy("a.nessus"));
        // What the Analyze cell edit runs (ucvulns AfterCellUpdate), the message answered with OK.
        Rows("PluginIDNoURL = '97833'").Single()["Remediation POC"] = "Ops";
        // The constructor left the plan path empty. The edit is refused with the "No Remediation
        // Plan loaded" message, and loading that empty path and updating leave the placeholder in
        // all six columns, including the POC cell that was set to "Ops".
        var messages = new List<string>();
        using (TestSupport.AnswerMessageBoxes(messages)) { ucRemediationPlan.editRemediationItem("97833", "Remediation POC", "Ops"); }
        await ucRemediationPlan.loadRemediationPlan(Settings.Default.ucRemediationPlanPath);
        await DataTablesLoad.updateNessusRemediationPlan();

        Assert.Contains(messages, m => m.Contains("No Remediation Plan loaded"));
        Assert.All(DataTables._dtvulns.AsEnumerable(), r => Assert.All(new[] { "Remediation Action", "Remediation Category", "Remediation ECD", "Remediation POC", "Remediation Details", "Mitigation" },
            c => Assert.Equal("No Remediation Plan Loaded", r[c])));
    }

    [Fact]
    public void UnreadableFiles_AddNothingAndDoNotThrow()
    {
        // Keeping only the first 500 characters makes the XML malformed, so loadNessusxdoc returns
        // null.
        string broken = Copy("broken.nessus", t => t.Substring(0, 500));
        Assert.Null(xmlHandler.loadNessusxdoc(broken));
        DataTablesLoad.loadNESSUS(broken);
        // A missing path is ignored like a broken file: no rows are added and nothing is thrown.
        DataTablesLoad.loadNESSUS(Path.Combine(dir, "missing.nessus"));
        DataTablesLoad.postLoadNessusTasks();
        Assert.Equal(0, DataTables._dtvulns.Rows.Count);
        Assert.Equal(0, DataTables._dtFilesNessus.Rows.Count);
    }

    [Fact]
    public void ExportedXml_LoadsLikeAScan()
    {
        // Builds an exported-XML file with one item. Port "22" is stored as the int 22. The scan
        // date is parsed back from its current-culture ToString text, and the empty patch date
        // becomes DBNull.
        string xml = Path.Combine(dir, "export.xml");
        var scan = new DateTime(2024, 2, 1, 9, 30, 0);
        new XDocument(new XElement("data", new XElement("item",
            new XElement("hostip", "10.0.0.5"), new XElement("hostname", "db01"), new XElement("pluginid", "187315"),
            new XElement("dodseverity", "High"), new XElement("nessuseverity", "High"), new XElement("pluginname", "SSH Terrapin"),
            new XElement("publicationdate", "2021/06/01"), new XElement("scandate", scan.ToString()), new XElement("patchdate", ""),
            new XElement("reportname", "Exported"), new XElement("port", "22"), new XElement("portrange", "All"), new XElement("credentialed", "yes"),
            new XElement("scaninfo", "Plugin feed version : 202401200000")))).Save(xml);

        Load(xml);
        DataRow row = DataTables._dtvulns.Rows.Cast<DataRow>().Single();
        Assert.Equal("187315", row["PluginIDNoURL"]);
        Assert.Equal(22, row["Port"]);
        Assert.Equal(scan, row["Scan Date"]);
        Assert.Equal(DBNull.Value, row["Patch Publication Date"]);
        DataRow f = DataTables._dtFilesNessus.Rows.Cast<DataRow>().Single();
        Assert.Equal("NESSviewer XML", f["Type"]);
        // The Plugin Date comes from the first eight digits of the feed version in scaninfo.
        Assert.Equal(new DateTime(2024, 1, 20), f["Plugin Date"]);
        Assert.Equal("Good", DashboardStatus.scanStatus);
    }
}
