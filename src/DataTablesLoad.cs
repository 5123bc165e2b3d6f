using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using NessViewer.Properties;

namespace NessViewer
{
    /// <summary>
    /// Fills the shared tables of DataTables from .nessus files (and from the XML that Analyze
    /// exports), and keeps the derived columns and the dashboard statuses in step with the Files
    /// tabs, the remediation plan, the eMASS POA&amp;M and the business rules of the Options tab.
    /// loadNESSUS runs on pool threads, several at once; every other member runs on the UI thread.
    /// All writes to the tables go through one lock, and on the UI thread when there is one, so
    /// grids bound to the tables are only told of changes on their own thread.
    /// </summary>
    static class DataTablesLoad
    {
        /// <summary>The scan data changed: every view marks itself stale.</summary>
        public static event EventHandler reload;
        /// <summary>DashboardStatus.POAMstatus was set again.</summary>
        public static event EventHandler poamChange;
        /// <summary>DashboardStatus.pluginStatus was set again.</summary>
        public static event EventHandler pluginChange;
        /// <summary>DashboardStatus.scanStatus was set again.</summary>
        public static event EventHandler scanStatusChange;

        private static readonly object sync = new object();

        /// <summary>Rows whose Hostname came from the Hostname tab rather than from the scan.</summary>
        private static readonly HashSet<DataRow> hostnamesFromList = new HashSet<DataRow>();

        private const string pluginUrl = "https://www.tenable.com/plugins/nessus/";
        private const string noPoam = "No POA&M Loaded";
        private const string poamNotRequired = "No POA&M required per business rules";
        private const string poamRequired = "POA&M required";
        private const string noPlan = "No Remediation Plan Loaded";
        private const string scanGood = "Good";
        private const string scanBad = "Bad - credentialed checks failed";
        private const string scanSuspect = "Suspect - no scan information (plugin 19506)";

        private static readonly string[] nessusSeverities = { "Information", "Low", "Medium", "High", "Critical" };
        private static readonly string[] dodSeverities = { "Information", "Low", "Moderate", "High", "Very High" };
        private static readonly string[] remediationColumns = { "Remediation Action", "Remediation Category", "Remediation ECD", "Remediation POC", "Remediation Details", "Mitigation" };
        private static readonly string[] remediationFields = { "action", "category", "ecd", "poc", "details", "mitigation" };
        private static readonly string[][] exploitFrameworks =
        {
            new[] { "exploit_framework_metasploit", "Metasploit" },
            new[] { "exploit_framework_core", "Core Impact" },
            new[] { "exploit_framework_canvas", "CANVAS" },
            new[] { "exploit_framework_d2_elliot", "D2 Elliot" },
            new[] { "exploit_framework_exploithub", "ExploitHub" },
        };

        /// <summary>
        /// The POA&amp;M rules read the severity basis of the Options tab: a new basis applies them again.
        /// </summary>
        static DataTablesLoad()
        {
            ucOptions.severitychange += (s, e) => { loadeMASSpoam(); poamStatus(); };
        }

        #region Loading

        /// <summary>
        /// One parsed file, built off the lock and stored in one step.
        /// </summary>
        private sealed class ParsedFile
        {
            public string ReportName = "";
            public string Type;
            public DateTime ScanDate = DateTime.MaxValue;
            public DateTime PluginDate = DateTime.MinValue;
            public readonly List<object[]> Vulns = new List<object[]>();
            public readonly List<object[]> HostCpe = new List<object[]>();
        }

        /// <summary>
        /// Reads one .nessus file (or one XML file exported from Analyze) into the tables. A path
        /// already loaded is replaced. Never throws: a file that cannot be read adds nothing.
        /// </summary>
        public static void loadNESSUS(string file)
        {
            try
            {
                bool useStig, removeFqdn;
                lock (sync)
                {
                    createTables();
                    useStig = Settings.Default.severityUseSTIG;
                    removeFqdn = Settings.Default.ucFilesNessusRemoveFQDN;
                }
                XDocument xdoc = xmlHandler.loadNessusxdoc(file);
                if (xdoc?.Root == null) { return; }

                ParsedFile parsed = xdoc.Root.Name.LocalName == "data"
                    ? readExportXml(xdoc, file, useStig, removeFqdn)
                    : readNessus(xdoc, file, useStig, removeFqdn);
                if (parsed.ScanDate == DateTime.MaxValue) { parsed.ScanDate = File.GetLastWriteTime(file); }

                onUI(() =>
                {
                    lock (sync)
                    {
                        removeFileRows(file);
                        DataTables._dtvulns.BeginLoadData();
                        foreach (object[] v in parsed.Vulns) { DataTables._dtvulns.Rows.Add(v); }
                        DataTables._dtvulns.EndLoadData();
                        foreach (object[] c in parsed.HostCpe) { DataTables._dthostcpe.Rows.Add(c); }
                        DataTables._dtFilesNessus.Rows.Add(file, Path.GetFileName(file), parsed.ReportName, parsed.ScanDate, parsed.PluginDate, parsed.Type);
                    }
                });
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Unable to load " + file + ": " + ex.Message);
            }
        }

        private static ParsedFile readNessus(XDocument xdoc, string file, bool useStig, bool removeFqdn)
        {
            var parsed = new ParsedFile { Type = "Nessus" };

            foreach (XElement report in xdoc.Root.Elements("Report"))
            {
                string reportName = report.Attribute("name")?.Value ?? "";
                if (parsed.ReportName == "") { parsed.ReportName = reportName; }

                foreach (XElement host in report.Elements("ReportHost"))
                {
                    // The first tag of each name wins.
                    var tags = new Dictionary<string, string>();
                    foreach (XElement tag in host.Elements("HostProperties").Elements("tag"))
                    {
                        string name = tag.Attribute("name")?.Value;
                        if (name != null && !tags.ContainsKey(name)) { tags.Add(name, tag.Value); }
                    }
                    string tagValue(string name) => tags.TryGetValue(name, out string v) ? v : null;

                    string ip = tagValue("host-ip") ?? host.Attribute("name")?.Value ?? "";
                    string hostname = tagValue("hostname") ?? tagValue("netbios") ?? tagValue("netbios-name") ?? tagValue("host-fqdn") ?? "";
                    if (removeFqdn) { hostname = shortName(hostname); }
                    DateTime scanDate = hostScanDate(tagValue("HOST_START"), tagValue("HOST_START_TIMESTAMP"))
                        ?? hostScanDate(tagValue("HOST_END"), tagValue("HOST_END_TIMESTAMP"))
                        ?? File.GetLastWriteTime(file);
                    if (scanDate < parsed.ScanDate) { parsed.ScanDate = scanDate; }

                    // Plugin 19506 describes the scan of this host; its values go on every row.
                    List<XElement> items = host.Elements("ReportItem").ToList();
                    string scanInfo = items.FirstOrDefault(i => i.Attribute("pluginID")?.Value == "19506")?.Element("plugin_output")?.Value?.Trim() ?? "";
                    string credentialed;
                    if (scanInfo != "")
                    {
                        credentialed = (scanInfoField(scanInfo, "Credentialed checks") ?? "").StartsWith("yes", StringComparison.OrdinalIgnoreCase) ? "yes" : "no";
                    }
                    else
                    {
                        credentialed = string.Equals(tagValue("Credentialed_Scan"), "true", StringComparison.OrdinalIgnoreCase) ? "yes" : "no";
                    }
                    string portRange = portRangeText(scanInfoField(scanInfo, "Port range"));
                    DateTime? pluginDate = feedDate(scanInfoField(scanInfo, "Plugin feed version"));
                    if (pluginDate > parsed.PluginDate) { parsed.PluginDate = pluginDate.Value; }

                    // Host CPE tags are named cpe, cpe-0, cpe-1 ... and read "cpe:/... -> Label".
                    foreach (var cpeTag in tags.Where(t => Regex.IsMatch(t.Key, @"^cpe(-\d+)?$")))
                    {
                        string[] parts = cpeTag.Value.Split(new[] { "->" }, 2, StringSplitOptions.None);
                        parsed.HostCpe.Add(new object[] { file, ip, parts[0].Trim(), parts.Length > 1 ? parts[1].Trim() : "" });
                    }

                    foreach (XElement item in items)
                    {
                        string text(string name) => item.Element(name)?.Value;
                        string join(string name, string sep) => string.Join(sep, item.Elements(name).Select(e => e.Value.Trim()).Where(e => e != ""));

                        int severity;
                        int.TryParse(item.Attribute("severity")?.Value, out severity);
                        severity = Math.Max(0, Math.Min(4, severity));
                        string stig = text("stig_severity")?.Trim() ?? "";
                        int port;
                        int.TryParse(item.Attribute("port")?.Value, out port);
                        string pluginId = item.Attribute("pluginID")?.Value ?? "";
                        string exploitNoUrl = string.Join(", ", exploitFrameworks.Where(f => text(f[0]) == "true").Select(f => f[1]));

                        var row = new Dictionary<string, object>
                        {
                            ["Host IP"] = ip,
                            ["Hostname"] = hostname,
                            ["Host Description"] = "",
                            ["MAC Address"] = tagValue("mac-address") ?? "",
                            ["DNS Name"] = tagValue("host-fqdn") ?? "",
                            ["NetBIOS"] = tagValue("netbios-name") ?? "",
                            ["OS"] = tagValue("operating-system") ?? "",
                            ["PluginID"] = pluginLink(pluginId, pluginId),
                            ["DOD Severity"] = dodSeverity(severity, stig, useStig),
                            ["Nessus Severity"] = nessusSeverities[severity],
                            ["STIG Severity"] = stig,
                            ["Plugin Name"] = item.Attribute("pluginName")?.Value ?? text("plugin_name") ?? "",
                            ["Description"] = text("description") ?? "",
                            ["PluginOutput"] = text("plugin_output") ?? "",
                            ["Synopsis"] = text("synopsis") ?? "",
                            ["Solution"] = text("solution") ?? "",
                            ["External Reference"] = join("xref", ", "),
                            ["Publication Date"] = text("plugin_publication_date") ?? "",
                            ["Days Since Publication"] = daysSince(text("plugin_publication_date")),
                            ["Modification Date"] = text("plugin_modification_date") ?? "",
                            ["Days Since Modification"] = daysSince(text("plugin_modification_date")),
                            ["Scan Date"] = scanDate,
                            ["Patch Publication Date"] = (object)text("patch_publication_date") ?? DBNull.Value,
                            ["Report Name"] = reportName,
                            ["Port"] = port,
                            ["Service"] = item.Attribute("svc_name")?.Value ?? "",
                            ["Protocol"] = item.Attribute("protocol")?.Value ?? "",
                            ["Exploit Framework"] = exploitNoUrl == "" ? "" : pluginLink(pluginId, exploitNoUrl),
                            ["Exploit Available"] = text("exploit_available") ?? "false",
                            ["Scan Info"] = scanInfo,
                            ["Credentialed"] = credentialed,
                            ["Port Range"] = portRange,
                            ["CVE"] = join("cve", ", "),
                            ["CVSS Base Score"] = text("cvss_base_score") ?? "",
                            ["CVSS3 Base Score"] = text("cvss3_base_score") ?? "",
                            ["CVSS3 Vector String"] = text("cvss3_vector") ?? "",
                            ["Vendor Links"] = text("see_also") ?? "",
                            ["PluginIDNoURL"] = pluginId,
                            ["ExploitNoURL"] = exploitNoUrl,
                            ["Filename/Path"] = file,
                            ["CPE"] = join("cpe", "\n"),
                        };
                        parsed.Vulns.Add(vulnValues(row));
                    }
                }
            }
            return parsed;
        }

        /// <summary>
        /// Reads the XML that Analyze's Export XML writes (data/item, one element per column).
        /// The columns it does not write stay empty.
        /// </summary>
        private static ParsedFile readExportXml(XDocument xdoc, string file, bool useStig, bool removeFqdn)
        {
            var parsed = new ParsedFile { Type = "NESSviewer XML" };

            foreach (XElement item in xdoc.Root.Elements("item"))
            {
                string text(string name) => item.Element(name)?.Value ?? "";

                DateTime scanDate;
                if (!DateTime.TryParse(text("scandate"), out scanDate) &&
                    !DateTime.TryParse(text("scandate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out scanDate))
                {
                    scanDate = File.GetLastWriteTime(file);
                }
                if (scanDate < parsed.ScanDate) { parsed.ScanDate = scanDate; }
                if (parsed.ReportName == "") { parsed.ReportName = text("reportname"); }
                DateTime? pluginDate = feedDate(scanInfoField(text("scaninfo"), "Plugin feed version"));
                if (pluginDate > parsed.PluginDate) { parsed.PluginDate = pluginDate.Value; }

                int severity = Array.IndexOf(nessusSeverities, text("nessuseverity"));
                int port;
                int.TryParse(text("port"), out port);
                string pluginId = text("pluginid");
                string exploitNoUrl = text("exploitframework");
                string hostname = removeFqdn ? shortName(text("hostname")) : text("hostname");

                var row = new Dictionary<string, object>
                {
                    ["Host IP"] = text("hostip"),
                    ["Hostname"] = hostname,
                    ["Host Description"] = "",
                    ["MAC Address"] = text("macaddress"),
                    ["DNS Name"] = text("dnsname"),
                    ["NetBIOS"] = text("netbios"),
                    ["OS"] = text("os"),
                    ["PluginID"] = pluginLink(pluginId, pluginId),
                    ["DOD Severity"] = severity < 0 ? text("dodseverity") : dodSeverity(severity, text("stigseverity"), useStig),
                    ["Nessus Severity"] = text("nessuseverity"),
                    ["STIG Severity"] = text("stigseverity"),
                    ["Plugin Name"] = text("pluginname"),
                    ["Description"] = text("description"),
                    ["PluginOutput"] = text("pluginoutput"),
                    ["Synopsis"] = text("synopsis"),
                    ["Solution"] = text("solution"),
                    ["External Reference"] = text("externalreference"),
                    ["Publication Date"] = text("publicationdate"),
                    ["Days Since Publication"] = daysSince(text("publicationdate")),
                    ["Modification Date"] = text("modificationdate"),
                    ["Days Since Modification"] = daysSince(text("modificationdate")),
                    ["Scan Date"] = scanDate,
                    ["Patch Publication Date"] = text("patchdate") == "" ? (object)DBNull.Value : text("patchdate"),
                    ["Report Name"] = text("reportname"),
                    ["Port"] = port,
                    ["Service"] = text("service"),
                    ["Protocol"] = text("protocol"),
                    ["Exploit Framework"] = exploitNoUrl == "" ? "" : pluginLink(pluginId, exploitNoUrl),
                    ["Exploit Available"] = text("exploitavailable"),
                    ["Scan Info"] = text("scaninfo"),
                    ["Credentialed"] = text("credentialed"),
                    ["Port Range"] = text("portrange"),
                    ["CVE"] = "",
                    ["CVSS Base Score"] = "",
                    ["CVSS3 Base Score"] = "",
                    ["CVSS3 Vector String"] = "",
                    ["Vendor Links"] = "",
                    ["PluginIDNoURL"] = pluginId,
                    ["ExploitNoURL"] = exploitNoUrl,
                    ["Filename/Path"] = file,
                    ["CPE"] = "",
                };
                parsed.Vulns.Add(vulnValues(row));
            }
            return parsed;
        }

        /// <summary>
        /// Values in _dtvulns column order. Columns not named stay null, so Rows.Add gives them
        /// their default text (the POA&amp;M and remediation placeholders).
        /// </summary>
        private static object[] vulnValues(Dictionary<string, object> row)
        {
            var values = new object[DataTables._dtvulns.Columns.Count];
            foreach (var v in row) { values[DataTables._dtvulns.Columns.IndexOf(v.Key)] = v.Value; }
            return values;
        }

        /// <summary>
        /// Runs on the UI thread once every load has finished.
        /// </summary>
        public static void postLoadNessusTasks()
        {
            lock (sync)
            {
                createTables();
                if (Settings.Default.removeOldHosts) { removeOldHosts(); }
                fillHostnames();
                fillDescriptions();
                buildIAVs();
                buildScanStatus();
                if (remediationPlanLoaded()) { applyRemediationPlan(); }
                if (poamLoaded()) { applyPoam(); }
                setFormTables();
            }
            raise(scanStatusChange);
            if (poamLoaded()) { poamStatus(); }
            pluginStatus();
            raise(reload);
        }

        /// <summary>
        /// Keeps, for every Host IP, only the rows of its newest Scan Date.
        /// </summary>
        private static void removeOldHosts()
        {
            var newest = DataTables._dtvulns.AsEnumerable()
                .GroupBy(r => r.Field<string>("Host IP"))
                .ToDictionary(g => g.Key ?? "", g => g.Max(r => r.Field<DateTime>("Scan Date")));
            removeRows(DataTables._dtvulns, r => r.Field<DateTime>("Scan Date") < newest[r.Field<string>("Host IP") ?? ""]);
        }

        #endregion

        #region Removing

        public static void removeAll()
        {
            lock (sync)
            {
                createTables();
                DataTables._dtvulns.Clear();
                DataTables._dtFilesNessus.Clear();
                DataTables._dthostcpe.Clear();
                DataTables._dtIAVs.Clear();
                DataTables._dtscanstatus.Clear();
                hostnamesFromList.Clear();
                DashboardStatus.scanStatus = null;
                setFormTables();
            }
            raise(scanStatusChange);
            poamStatus();
            pluginStatus();
            raise(reload);
        }

        public static void RemoveNessusFile(string path)
        {
            if (Settings.Default.removeOldHosts)
            {
                // The files left may hold a host's newest scan now, whose rows the rule had dropped: read them again.
                lock (sync) { createTables(); removeFileRows(path); }
                foreach (string file in DataTables._dtFilesNessus.AsEnumerable().Select(r => r.Field<string>("Filename/Path")).ToList()) { loadNESSUS(file); }
                postLoadNessusTasks();
                return;
            }
            lock (sync)
            {
                createTables();
                removeFileRows(path);
                buildIAVs();
                buildScanStatus();
                setFormTables();
            }
            raise(scanStatusChange);
            poamStatus();
            pluginStatus();
            raise(reload);
        }

        /// <summary>
        /// Cuts every scanned host name to the part before its first dot ("web01.example.com"
        /// gives "web01"). IP addresses and names taken from the Hostname tab are left alone.
        /// </summary>
        public static void removeFQDN()
        {
            lock (sync)
            {
                createTables();
                foreach (DataRow row in DataTables._dtvulns.Rows)
                {
                    if (hostnamesFromList.Contains(row)) { continue; }
                    setIfChanged(row, "Hostname", shortName(row.Field<string>("Hostname")));
                }
                foreach (DataRow row in DataTables._dtscanstatus.Rows)
                {
                    setIfChanged(row, "Host", shortName(row.Field<string>("Host")));
                }
                fillDescriptions();
            }
            raise(reload);
        }

        private static void removeFileRows(string path)
        {
            removeRows(DataTables._dtvulns, r => r.Field<string>("Filename/Path") == path);
            removeRows(DataTables._dtFilesNessus, r => r.Field<string>("Filename/Path") == path);
            removeRows(DataTables._dthostcpe, r => r.Field<string>("Filename/Path") == path);
            removeRows(DataTables._dtIAVs, r => r.Field<string>("Filename/Path") == path);
        }

        private static void removeRows(DataTable table, Func<DataRow, bool> match)
        {
            // Rows a grid has already deleted are skipped; their fields can no longer be read.
            foreach (DataRow row in table.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).Where(match).ToList())
            {
                hostnamesFromList.Remove(row);
                table.Rows.Remove(row);
            }
        }

        #endregion

        #region Hostnames and descriptions

        /// <summary>
        /// Fills blank Hostnames from the IP list of the Hostname tab. A name filled earlier
        /// follows the list: it changes with it, and goes blank again once its IP leaves the list.
        /// The scan status rows take the new names and descriptions.
        /// </summary>
        public static void Update_NessusData_Hosts()
        {
            lock (sync)
            {
                createTables();
                fillHostnames();
                fillDescriptions();
                buildScanStatus();
            }
            raise(reload);
        }

        /// <summary>
        /// Sets Host Description from the Description tab by Hostname, "" for hosts it lacks, on
        /// the findings and the scan status rows.
        /// </summary>
        public static void Update_NessusData_Descriptions()
        {
            lock (sync)
            {
                createTables();
                fillDescriptions();
                buildScanStatus();
            }
            raise(reload);
        }

        private static void fillHostnames()
        {
            DataTables.createDThosts();
            var byIp = new Dictionary<string, string>();
            foreach (DataRow h in DataTables._dthosts.Rows)
            {
                if (h.RowState == DataRowState.Deleted) { continue; }
                string ip = h["IP"].ToString().Trim();
                string name = h["Hostname"].ToString().Trim();
                if (ip != "" && name != "" && !byIp.ContainsKey(ip)) { byIp.Add(ip, name); }
            }

            foreach (DataRow row in DataTables._dtvulns.Rows)
            {
                bool filled = hostnamesFromList.Contains(row);
                if (!filled && (row.Field<string>("Hostname") ?? "") != "") { continue; }
                if (byIp.TryGetValue(row.Field<string>("Host IP") ?? "", out string name))
                {
                    setIfChanged(row, "Hostname", name);
                    hostnamesFromList.Add(row);
                }
                else if (filled)
                {
                    row["Hostname"] = "";
                    hostnamesFromList.Remove(row);
                }
            }
        }

        private static void fillDescriptions()
        {
            DataTables.createDTdescriptions();
            var byHost = new Dictionary<string, string>();
            foreach (DataRow d in DataTables._dtdescriptions.Rows)
            {
                if (d.RowState == DataRowState.Deleted) { continue; }
                string host = d["Hostname"].ToString();
                if (host != "" && !byHost.ContainsKey(host)) { byHost.Add(host, d["Description"].ToString()); }
            }

            foreach (DataRow row in DataTables._dtvulns.Rows)
            {
                byHost.TryGetValue(row.Field<string>("Hostname") ?? "", out string description);
                setIfChanged(row, "Host Description", description ?? "");
            }
        }

        #endregion

        #region IAVs and scan status

        /// <summary>
        /// One _dtIAVs row for every IAV reference (IAVA, IAVB, IAVT) of every finding.
        /// </summary>
        private static void buildIAVs()
        {
            DataTables._dtIAVs.Clear();
            foreach (DataRow row in DataTables._dtvulns.Rows)
            {
                foreach (string iav in (row.Field<string>("External Reference") ?? "").Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries).Where(x => x.StartsWith("IAV")))
                {
                    DataTables._dtIAVs.Rows.Add(iav, row["Patch Publication Date"], row["PluginID"], row["Plugin Name"], row["DOD Severity"], row["STIG Severity"], row["OS"], row["Filename/Path"]);
                }
            }
        }

        /// <summary>
        /// One _dtscanstatus row per host of each file. A host whose credentialed checks did not
        /// run is Bad; one without the scan information of plugin 19506 is Suspect.
        /// DashboardStatus.scanStatus takes the worst of them.
        /// </summary>
        private static void buildScanStatus()
        {
            DataTables._dtscanstatus.Clear();
            var hosts = DataTables._dtvulns.AsEnumerable()
                .GroupBy(r => new { file = r.Field<string>("Filename/Path"), ip = r.Field<string>("Host IP") });
            foreach (var host in hosts)
            {
                DataRow first = host.First();
                string scanInfo = host.Select(r => r.Field<string>("Scan Info")).FirstOrDefault(s => !string.IsNullOrEmpty(s)) ?? "";
                string credentialed = first.Field<string>("Credentialed") == "yes" ? "true" : "false";
                string status = scanInfo == "" ? scanSuspect : credentialed == "true" ? scanGood : scanBad;

                DataRow statusRow = DataTables._dtscanstatus.NewRow();
                statusRow["Troubleshoot"] = status == scanGood ? "" : "Troubleshoot";
                statusRow["Host"] = first["Hostname"];
                statusRow["HostIP"] = first["Host IP"];
                statusRow["MAC Address"] = first["MAC Address"];
                statusRow["OS"] = first["OS"];
                statusRow["Host Description"] = first["Host Description"];
                statusRow["Credentialed Scan"] = credentialed;
                statusRow["Scan Status"] = status;
                statusRow["Report Name"] = first["Report Name"];
                statusRow["Scan Date"] = first.Field<DateTime>("Scan Date").ToString(CultureInfo.CurrentCulture);
                statusRow["Scan Info"] = scanInfo;
                DataTables._dtscanstatus.Rows.Add(statusRow);
            }

            var statuses = DataTables._dtscanstatus.AsEnumerable().Select(r => r.Field<string>("Scan Status")).ToList();
            DashboardStatus.scanStatus = statuses.Count == 0 ? null
                : statuses.Any(s => s.StartsWith("Bad")) ? "Bad"
                : statuses.Any(s => s.StartsWith("Suspect")) ? "Suspect"
                : "Good";
        }

        #endregion

        #region Business rules

        /// <summary>
        /// The plugin rules of the Options tab: every file's Scan Date within dashboardPluginAge
        /// days of its Plugin Date; with dashboardAllPorts, every row scanned on port range All or
        /// 0-65535; with dashboardEnforceScanAge, every scan run within dashboardScanAge days.
        /// No file loaded gives no status.
        /// </summary>
        public static void pluginStatus()
        {
            lock (sync)
            {
                createTables();
                var files = DataTables._dtFilesNessus.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted).ToList();
                if (files.Count == 0)
                {
                    DashboardStatus.pluginStatus = null;
                }
                else
                {
                    TimeSpan pluginAge = TimeSpan.FromDays(Settings.Default.dashboardPluginAge);
                    bool bad = files.Any(f => f.Field<DateTime>("Scan Date") - f.Field<DateTime>("Plugin Date") > pluginAge);
                    if (Settings.Default.dashboardAllPorts)
                    {
                        bad |= DataTables._dtvulns.AsEnumerable().Any(r => r.Field<string>("Port Range") != "All" && r.Field<string>("Port Range") != "0-65535");
                    }
                    if (Settings.Default.dashboardEnforceScanAge)
                    {
                        TimeSpan scanAge = TimeSpan.FromDays(Settings.Default.dashboardScanAge);
                        bad |= files.Any(f => DateTime.Now - f.Field<DateTime>("Scan Date") > scanAge);
                    }
                    DashboardStatus.pluginStatus = bad ? "Bad" : "Good";
                }
            }
            raise(pluginChange);
        }

        /// <summary>
        /// Applies the POA&amp;M age rule of one severity ("Critical", "High", "Medium", "Low")
        /// again to the findings of that severity that the loaded POA&amp;M does not list.
        /// </summary>
        public static void loadPOAMrulestatus(string severity)
        {
            lock (sync)
            {
                createTables();
                if (poamLoaded())
                {
                    var onPoam = poamItems();
                    foreach (DataRow row in DataTables._dtvulns.Rows)
                    {
                        if (ruleName(row) != severity || onPoam.ContainsKey(row.Field<string>("PluginIDNoURL") ?? "")) { continue; }
                        setIfChanged(row, "eMASS POA&M Status", ruleStatus(row));
                    }
                }
            }
            poamStatus();
        }

        /// <summary>
        /// Findings whose plugin is a "Security Checks" item of the eMASS POA&amp;M take its
        /// POA&amp;M Status; the others are marked by the age rules. Finishes synchronously.
        /// </summary>
        public static Task loadeMASSpoam()
        {
            lock (sync)
            {
                createTables();
                if (poamLoaded()) { applyPoam(); }
                else { setAll("eMASS POA&M Status", noPoam); }
            }
            raise(reload);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Sets DashboardStatus.POAMstatus: no POA&amp;M gives null, a POA&amp;M with no scan data
        /// "Loaded", any finding that the rules say needs an item "Bad", else "Good".
        /// </summary>
        public static void poamStatus()
        {
            lock (sync)
            {
                createTables();
                if (!poamLoaded()) { DashboardStatus.POAMstatus = null; }
                else if (DataTables._dtvulns.Rows.Count == 0) { DashboardStatus.POAMstatus = "Loaded"; }
                else
                {
                    DashboardStatus.POAMstatus = DataTables._dtvulns.AsEnumerable().Any(r => r.Field<string>("eMASS POA&M Status") == poamRequired) ? "Bad" : "Good";
                }
            }
            raise(poamChange);
        }

        public static void clearPOAMstatus()
        {
            lock (sync)
            {
                createTables();
                setAll("eMASS POA&M Status", noPoam);
                DashboardStatus.POAMstatus = null;
            }
            raise(poamChange);
            raise(reload);
        }

        private static bool poamLoaded()
        {
            DataTable poam = uceMASSpoam._dtpoam;
            return poam.Rows.Count > 0 && poam.Columns.Contains("Security Checks") && poam.Columns.Contains("POA&M Status");
        }

        /// <summary>
        /// Plugin id -> POA&amp;M Status of the first item listing it (milestone rows carry no
        /// Security Checks of their own).
        /// </summary>
        private static Dictionary<string, string> poamItems()
        {
            var items = new Dictionary<string, string>();
            foreach (DataRow p in uceMASSpoam._dtpoam.Rows)
            {
                string check = p["Security Checks"].ToString();
                if (check != "" && !items.ContainsKey(check)) { items.Add(check, p["POA&M Status"].ToString()); }
            }
            return items;
        }

        private static void applyPoam()
        {
            var onPoam = poamItems();
            foreach (DataRow row in DataTables._dtvulns.Rows)
            {
                setIfChanged(row, "eMASS POA&M Status",
                    onPoam.TryGetValue(row.Field<string>("PluginIDNoURL") ?? "", out string status) ? status : ruleStatus(row));
            }
        }

        /// <summary>
        /// The rule severity of a finding, read from DOD Severity when DashSeverity is set
        /// ("Very High" is "Critical", "Moderate" is "Medium"), else from Nessus Severity. Null for
        /// Information.
        /// </summary>
        private static string ruleName(DataRow row)
        {
            if (Settings.Default.DashSeverity)
            {
                switch (row.Field<string>("DOD Severity"))
                {
                    case "Very High": return "Critical";
                    case "High": return "High";
                    case "Moderate": return "Medium";
                    case "Low": return "Low";
                    default: return null;
                }
            }
            string nessus = row.Field<string>("Nessus Severity");
            return nessus == "Critical" || nessus == "High" || nessus == "Medium" || nessus == "Low" ? nessus : null;
        }

        private static string ruleStatus(DataRow row)
        {
            int age;
            switch (ruleName(row))
            {
                case "Critical": age = Settings.Default.poamCriticalage; break;
                case "High": age = Settings.Default.poamCAT1age; break;
                case "Medium": age = Settings.Default.poamCAT2age; break;
                case "Low": age = Settings.Default.poamCAT3age; break;
                default: return poamNotRequired;
            }
            return row.Field<int>("Days Since Publication") > age ? poamRequired : poamNotRequired;
        }

        #endregion

        #region Remediation plan

        /// <summary>
        /// Copies the loaded remediation plan onto the findings by plugin id; findings the plan
        /// does not list are blank. With no plan loaded they keep the placeholder. Finishes
        /// synchronously.
        /// </summary>
        public static Task updateNessusRemediationPlan()
        {
            lock (sync)
            {
                createTables();
                DataTables.createDTremediationplan();
                if (remediationPlanLoaded()) { applyRemediationPlan(); }
                else { foreach (string column in remediationColumns) { setAll(column, noPlan); } }
            }
            raise(reload);
            return Task.CompletedTask;
        }

        public static void clearRemediationPlanStatus()
        {
            lock (sync)
            {
                createTables();
                foreach (string column in remediationColumns) { setAll(column, noPlan); }
            }
            raise(reload);
        }

        /// <summary>
        /// A plan is loaded while its path is set and the tab has read it.
        /// </summary>
        private static bool remediationPlanLoaded()
        {
            return !string.IsNullOrEmpty(Settings.Default.ucRemediationPlanPath) && DataTables._dtremediationplan.Columns.Count > 0;
        }

        private static void applyRemediationPlan()
        {
            var plan = new Dictionary<string, DataRow>();
            foreach (DataRow p in DataTables._dtremediationplan.Rows)
            {
                string id = p["id"].ToString();
                if (id != "" && !plan.ContainsKey(id)) { plan.Add(id, p); }
            }
            foreach (DataRow row in DataTables._dtvulns.Rows)
            {
                plan.TryGetValue(row.Field<string>("PluginIDNoURL") ?? "", out DataRow item);
                for (int i = 0; i < remediationColumns.Length; i++)
                {
                    setIfChanged(row, remediationColumns[i], item == null ? "" : item[remediationFields[i]].ToString());
                }
            }
        }

        #endregion

        #region Helpers

        private static void createTables()
        {
            DataTables.createDTvulns();
            DataTables.createDTfilesnessus();
            DataTables.createDThostcpe();
            DataTables.createDTiavs();
            DataTables.createDTscanstatus();
        }

        /// <summary>
        /// Form1's handles on the loaded data (ucdvl, ucCompare): null while nothing is loaded.
        /// </summary>
        private static void setFormTables()
        {
            bool loaded = DataTables._dtFilesNessus.Rows.Count > 0;
            Form1.Dtfiles = loaded ? DataTables._dtFilesNessus : null;
            Form1.DTxmldata = loaded ? DataTables._dtvulns : null;
        }

        private static void setAll(string column, string value)
        {
            foreach (DataRow row in DataTables._dtvulns.Rows) { setIfChanged(row, column, value); }
        }

        /// <summary>
        /// Writing only changed values keeps bound grids from redrawing every row.
        /// </summary>
        private static void setIfChanged(DataRow row, string column, string value)
        {
            if (!Equals(row[column], value)) { row[column] = value; }
        }

        /// <summary>
        /// Runs the action on the thread of the open form, whose grids show these tables, when
        /// this is another thread; with no form open it runs here.
        /// </summary>
        private static void onUI(Action action)
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
            if (form != null && form.InvokeRequired)
            {
                form.Invoke(action);
            }
            else
            {
                action();
            }
        }

        private static void raise(EventHandler handler)
        {
            if (handler == null) { return; }
            onUI(() => handler(null, EventArgs.Empty));
        }

        private static string pluginLink(string pluginId, string text)
        {
            return "<a href=\"" + pluginUrl + WebUtility.HtmlEncode(pluginId) + "\">" + WebUtility.HtmlEncode(text) + "</a>";
        }

        /// <summary>
        /// Nessus 0-4 gives Information, Low, Moderate, High, Very High; a STIG category gives
        /// CAT I High, CAT II Moderate, CAT III Low. With severityUseSTIG the STIG category takes
        /// over, without it the higher of the two wins.
        /// </summary>
        private static string dodSeverity(int nessus, string stig, bool useStig)
        {
            int cat = 0;
            switch (stig.Trim().ToUpperInvariant())
            {
                case "I": cat = 3; break;
                case "II": cat = 2; break;
                case "III": cat = 1; break;
            }
            return dodSeverities[useStig && cat > 0 ? cat : Math.Max(nessus, cat)];
        }

        private static string shortName(string name)
        {
            if (string.IsNullOrEmpty(name) || IPAddress.TryParse(name, out _)) { return name; }
            int dot = name.IndexOf('.');
            return dot > 0 ? name.Substring(0, dot) : name;
        }

        /// <summary>
        /// Days from a plugin date ("2023/01/15") to today; 0 when there is no date.
        /// </summary>
        private static int daysSince(string date)
        {
            DateTime d;
            if (string.IsNullOrWhiteSpace(date)) { return 0; }
            if (!DateTime.TryParseExact(date.Trim(), "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) &&
                !DateTime.TryParse(date, out d))
            {
                return 0;
            }
            return (DateTime.Now.Date - d.Date).Days;
        }

        /// <summary>
        /// HOST_START reads "Mon Jan 15 10:00:00 2024"; newer files also give a Unix timestamp.
        /// </summary>
        private static DateTime? hostScanDate(string text, string timestamp)
        {
            DateTime d;
            if (text != null && DateTime.TryParseExact(Regex.Replace(text.Trim(), @"\s+", " "),
                    new[] { "ddd MMM d HH:mm:ss yyyy", "ddd MMM dd HH:mm:ss yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                return d;
            }
            if (long.TryParse(timestamp, out long seconds))
            {
                return DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
            }
            return null;
        }

        /// <summary>
        /// "Plugin feed version : 202401010000" is the feed's date and time.
        /// </summary>
        private static DateTime? feedDate(string version)
        {
            DateTime d;
            if (version != null && DateTime.TryParseExact(version.Trim(), "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                return d;
            }
            return null;
        }

        /// <summary>
        /// The value of one "Name : value" line of plugin 19506's output, or null.
        /// </summary>
        private static string scanInfoField(string output, string name)
        {
            if (string.IsNullOrEmpty(output)) { return null; }
            Match m = Regex.Match(output, @"^\s*" + Regex.Escape(name) + @"\s*:[ \t]*(.*?)\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>
        /// Nessus writes "all" for every port; the rules compare with "All".
        /// </summary>
        private static string portRangeText(string range)
        {
            if (range == null) { return ""; }
            return string.Equals(range, "all", StringComparison.OrdinalIgnoreCase) ? "All" : range;
        }

        #endregion
    }
}
