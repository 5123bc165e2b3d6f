/*
 * Builds a self-contained HTML vulnerability report from a DataTable of scan findings, writes it
 * to a file and opens it with the shell's default handler. GenerateHtmlReport assembles the page
 * in document order: styles and script in the head, then filter dropdowns, a severity summary
 * table, a collapsible severity/plugin/host/detail tree, and finally the whole table serialized as
 * JSON in a hidden div. When a filter changes, the embedded script re-reads that JSON, recomputes
 * the summary cells and rebuilds the tree in the browser. The C# and JavaScript builders must
 * therefore agree on element ids, class names and the column names read from each row.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace NessViewer
{
    /// <summary>
    /// Holds no state; each builder takes what it needs as arguments and returns a markup string,
    /// which GenerateHtmlReport concatenates.
    /// </summary>
    class HTMLReportGenerator
    {
        /// <summary>
        /// Every column read here and by the builders must exist in dataTable, since indexing a
        /// DataRow by an unknown column name throws. Those columns include OS, Hostname, Report
        /// Name, Nessus Severity, PluginIDNoURL, Plugin Name, CVE and Port.
        /// </summary>
        public void GenerateHtmlReport(DataTable dataTable, string filePath)
        {
            System.Text.StringBuilder html = new System.Text.StringBuilder();

            // Fixed display order for the summary and the tree. Rows whose Nessus Severity is not
            // exactly one of these five strings are counted nowhere and never shown in the tree,
            // though they remain in the embedded JSON.
            List<string> severityOrder = new List<string> { "Critical", "High", "Medium", "Low", "Information" };
            // Distinct, sorted cell values become the options of the three filter dropdowns built
            // by BuildFilterSection.
            List<string> osValues = dataTable.AsEnumerable().Select(row => row["OS"].ToString()).Distinct().OrderBy(v => v).ToList();
            List<string> hostnameValues = dataTable.AsEnumerable().Select(row => row["Hostname"].ToString()).Distinct().OrderBy(v => v).ToList();
            List<string> reportNameValues = dataTable.AsEnumerable().Select(row => row["Report Name"].ToString()).Distinct().OrderBy(v => v).ToList();

            Dictionary<string, int> summaryCounts = new Dictionary<string, int>();
            foreach (var severity in severityOrder)
            {
                // Total finding rows per severity; for example, three Critical rows give
                // summaryCounts["Critical"] = 3. BuildSummarySection pairs this total with the
                // distinct plugin count.
                summaryCounts[severity] = dataTable.AsEnumerable().Count(row => row["Nessus Severity"].ToString() == severity);
            }

            html.Append("<html><head><title>Report</title>");
            // Style and script go into the head, so toggleVisibility and filterReport are defined
            // before any onclick or onchange handler in the body can call them.
            html.Append(BuildStyles()); 
            html.Append(BuildJavaScript()); 
            html.Append("</head><body>");
            html.Append("<div class='filter-section'><h2>ACAS Vulnerability Report</h2>");

            html.Append(BuildFilterSection(osValues, hostnameValues, reportNameValues));
            html.Append(BuildSummarySection(dataTable, severityOrder, summaryCounts));

            // Hierarchical View
            html.Append("<div id='hierarchySection'>");
            // filterReport replaces the contents of the hierarchySection wrapper with the output
            // of its JavaScript buildHierarchySection. The wrapper itself therefore stays outside
            // the markup that gets rebuilt.
            html.Append(BuildHierarchySection(dataTable, severityOrder));
            html.Append("</div>");

            // Embed the original data as a JSON string in a hidden element
            string originalDataJson = Newtonsoft.Json.JsonConvert.SerializeObject(dataTable);
            // HTML-encoding keeps characters such as < and & in cell text from being parsed as
            // markup. filterReport reads the div's innerText, which yields the decoded JSON again
            // for JSON.parse. Newtonsoft writes a DataTable as an array of objects keyed by column
            // name, which is why the script can read row.OS or row['Report Name'].
            html.Append("<div id='originalData' style='display:none;'>" + WebUtility.HtmlEncode(originalDataJson) + "</div>");

            html.Append("</body></html>");

            // WriteAllText replaces any existing file at filePath and writes UTF-8 without a byte
            // order mark.
            File.WriteAllText(filePath, html.ToString());
            // UseShellExecute lets the shell open the document path with the program associated
            // with its extension, rather than trying to run the path as an executable.
            Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
        }

        /// <summary>
        /// Used for both element text and single-quoted attribute values. WebUtility.HtmlEncode
        /// also turns ' into &amp;#39;, which keeps a value inside the single-quoted attribute it
        /// is written into.
        /// </summary>
        private static string Encode(object value)
        {
            return WebUtility.HtmlEncode(value?.ToString());
        }

        /// <summary>
        /// Turns a C# string into a JavaScript string literal that can sit inside a single-quoted
        /// onclick attribute. JSON serialization adds the surrounding double quotes and escapes,
        /// then HTML encoding turns those quotes into &amp;quot;, which the browser decodes before
        /// running the handler. For example, severity-High-plugin-42 becomes
        /// &amp;quot;severity-High-plugin-42&amp;quot;.
        /// </summary>
        private static string EncodeJsArgument(string value)
        {
            return WebUtility.HtmlEncode(JsonConvert.SerializeObject(value));
        }

        /// <summary>
        /// Nested tree items start hidden through the tree-item rule and also carry an inline
        /// display:none. toggleVisibility only changes the inline style, while root items stay
        /// visible because the later tree-item-root rule overrides tree-item.
        /// </summary>
        private string BuildStyles()
        {
            return @"
            <style>
                body { font-family: Arial, sans-serif; }
                .filter-section { margin-bottom: 20px; background-color: #f0f0f0; padding: 10px; border-radius: 5px; }
                .summary-section { margin-bottom: 20px; background-color: #e0e0e0; padding: 10px; border-radius: 5px; }
                .hierarchical-view { margin-bottom: 20px; background-color: #d0d0d0; padding: 10px; border-radius: 5px; }
                .filter-section label { margin-right: 5px; }
                .summary-section, .hierarchical-view { margin-left: 20px; }
                .tree-item { cursor: pointer; margin-left: 20px; display: none; }
                .tree-item-root { display: block; }
                .gridline { border: 1px solid #575757; padding: 5px 0; }
            </style>";
        }

        /// <summary>
        /// The script is returned as a C# verbatim string, so each doubled quote inside becomes a
        /// single double quote in the emitted script. Single-quoted JavaScript strings need no
        /// escaping here.
        /// </summary>
        private string BuildJavaScript()
        {
            // Levels are linked by class names. toggleVisibility(name) shows or hides the elements
            // with class name, and collapsing also hides every element whose class contains name
            // followed by a dash, which covers all deeper levels. The first matched element
            // decides between expanding and collapsing. An item's marker is the + or - that opens
            // its leading <strong>; only that changes, and detail rows have none.
            // buildHierarchySection here must emit the same names and markup as
            // BuildHierarchySection, because filterReport swaps in its output. Only one filter
            // applies at a time; changing one resets the others to All.
            return @"
            <script>

            function toggleVisibility(className) {
                var elements = document.getElementsByClassName(className);
                if (elements.length === 0) {
                    return;
                }
                var isCollapsing = elements[0].style.display === 'block' || elements[0].style.display === '';
                for (var i = 0; i < elements.length; i++) {
                    elements[i].style.display = isCollapsing ? 'none' : 'block';
                    var element = elements[i];
                    var elementText = element.innerHTML;
                    element.innerHTML = elementText.replace(/^<strong>[+-]/, isCollapsing ? '<strong>-' : '<strong>+');
                }
                if (isCollapsing) {
                    var nestedElements = document.querySelectorAll(`[class*='${className}-']`);
                    for (var j = 0; j < nestedElements.length; j++) {
                        nestedElements[j].style.display = 'none';
                        // Change the symbol of nested elements to +
                        var nestedElement = nestedElements[j];
                        var nestedText = nestedElement.innerHTML;
                        nestedElement.innerHTML = nestedText.replace(/^<strong>-/, '<strong>+');
                    }
                }

                // Change the + to - and vice versa for the clicked element
                var clickedElement = event.currentTarget;
                if (clickedElement) {
                    var currentText = clickedElement.innerHTML;
                    clickedElement.innerHTML = currentText.replace(/^<strong>[+-]/, isCollapsing ? '<strong>+' : '<strong>-');
                }
            }

            function resetOtherFilters(changedFilterId) {
                var filters = ['osFilter', 'hostnameFilter', 'reportNameFilter'];
                filters.forEach(function(filterId) {
                    if (filterId !== changedFilterId) {
                        document.getElementById(filterId).value = 'All';
                    }
                });
            }

            function filterReport(changedFilterId) {
                resetOtherFilters(changedFilterId);

                var selectedOS = document.getElementById('osFilter').value;
                var selectedHostname = document.getElementById('hostnameFilter').value;
                var selectedReportName = document.getElementById('reportNameFilter').value;

                var summaryCounts = { 'Critical': 0, 'High': 0, 'Medium': 0, 'Low': 0, 'Information': 0 };
                var uniquePluginCounts = { 'Critical': new Set(), 'High': new Set(), 'Medium': new Set(), 'Low': new Set(), 'Information': new Set() };
    
                // Get the original data from a hidden element
                var originalData = JSON.parse(document.getElementById('originalData').innerText);

                var filteredData = originalData.filter(function(row) {
                var osMatch = (selectedOS === 'All' || row.OS === selectedOS);
                var hostnameMatch = (selectedHostname === 'All' || row.Hostname === selectedHostname);
                var reportNameMatch = (selectedReportName === 'All' || row['Report Name'] === selectedReportName);

                return osMatch && hostnameMatch && reportNameMatch;
                });

            // Update summary counts
            filteredData.forEach(function(row) {
                var severity = row['Nessus Severity'];
                if (!(severity in summaryCounts)) { return; }
                summaryCounts[severity]++;
                uniquePluginCounts[severity].add(row.PluginIDNoURL);
            });

            // Update summary counts in the HTML
            for (var severity in summaryCounts) {
                var uniqueCount = uniquePluginCounts[severity].size;
                document.getElementById(severity + '-count').innerText = uniqueCount + ' / ' + summaryCounts[severity];
            }

                // Rebuild the hierarchy section
                var severityOrder = ['Critical', 'High', 'Medium', 'Low', 'Information'];
                var hierarchyHtml = buildHierarchySection(filteredData, severityOrder);
                document.getElementById('hierarchySection').innerHTML = hierarchyHtml;
            }


            function buildHierarchySection(data, severityOrder) {
            console.log(""Building Hierarchy Section with Data:"", data);
            var html = ""<div class='hierarchical-view'><h3>Details</h3>"";
            var severityGroups = groupBy(data, 'Nessus Severity');

            severityOrder.forEach(function(severity) {
                var severityGroup = severityGroups[severity] || [];
                var uniquePluginCount = new Set(severityGroup.map(function(row) { return row.PluginIDNoURL; })).size;

                // Root level - Nessus Severity
                html += ""<div onclick='toggleVisibility("" + escapeHtml(JSON.stringify(""severity-"" + severity)) + "")' class='tree-item tree-item-root gridline' data-severity='"" + escapeHtml(severity) + ""'><strong>+ "" + escapeHtml(severity) + ""</strong> ("" + uniquePluginCount + "")</div>"";

                var uniquePlugins = new Set();
                severityGroup.forEach(function(row) {
                    var pluginId = row.PluginIDNoURL;
                    var pluginName = row['Plugin Name'];
                    var uniqueKey = pluginId + ""-"" + pluginName;

                    if (uniquePlugins.has(uniqueKey)) {
                        return;
                    }

                    uniquePlugins.add(uniqueKey);
                    // PluginIDNoURL + Plugin Name level
                    html += ""<div onclick='toggleVisibility("" + escapeHtml(JSON.stringify(""severity-"" + severity + ""-plugin-"" + pluginId)) + "")' class='tree-item severity-"" + escapeHtml(severity) + "" gridline' style='margin-left: 30px; display: none;' data-severity='"" + escapeHtml(severity) + ""' data-os='"" + escapeHtml(row.OS) + ""' data-hostname='"" + escapeHtml(row.Hostname) + ""' data-reportname='"" + escapeHtml(row['Report Name']) + ""'><strong>+ "" + escapeHtml(pluginId) + "" - "" + escapeHtml(pluginName) + ""</strong> ("" + severityGroup.filter(function(r) { return r.PluginIDNoURL === pluginId; }).length + "")</div>"";

                    var hostGroup = groupBy(severityGroup.filter(function(r) { return r.PluginIDNoURL === pluginId; }), 'Hostname');
                    var uniqueHosts = new Set();
                    for (var hostname in hostGroup) {
                        if (!uniqueHosts.has(hostname)) {
                            uniqueHosts.add(hostname);
                            var hostRows = hostGroup[hostname];
                            // Hostname level
                            html += ""<div onclick='toggleVisibility("" + escapeHtml(JSON.stringify(""severity-"" + severity + ""-plugin-"" + pluginId + ""-host-"" + hostname)) + "")' class='tree-item severity-"" + escapeHtml(severity) + ""-plugin-"" + escapeHtml(pluginId) + "" gridline' style='margin-left: 40px; display: none;' data-severity='"" + escapeHtml(severity) + ""' data-os='"" + escapeHtml(hostRows[0].OS) + ""' data-hostname='"" + escapeHtml(hostname) + ""' data-reportname='"" + escapeHtml(hostRows[0]['Report Name']) + ""'><strong>+ "" + escapeHtml(hostname) + ""</strong> </div>"";

                            hostRows.forEach(function(row) {
                                var cve = row.CVE;
                                var dayssincepublication = row['Days Since Publication'];
                                var publicationdate = row['Publication Date'];
                                var port = row.Port;
                                var output = row.PluginOutput;
                                var synopsis = row.Synopsis;
                                var solution = row.Solution;

                                // Details level
                                html += ""<div class='tree-item severity-"" + escapeHtml(severity) + ""-plugin-"" + escapeHtml(pluginId) + ""-host-"" + escapeHtml(hostname) + "" gridline' style='margin-left: 60px; display: none;' data-severity='"" + escapeHtml(severity) + ""' data-os='"" + escapeHtml(row.OS) + ""' data-hostname='"" + escapeHtml(hostname) + ""' data-reportname='"" + escapeHtml(row['Report Name']) + ""'>"";
                                html += ""<p>CVE: "" + escapeHtml(cve) + "" Days Since Publication: "" + escapeHtml(dayssincepublication) + "" Publication Date: "" + escapeHtml(publicationdate) + "" Port: "" + escapeHtml(port) + ""</p>"";
                                html += ""<p>Output: "" + escapeHtml(output) + ""</p>"";
                                html += ""<p>Synopsis: "" + escapeHtml(synopsis) + ""</p>"";
                                html += ""<p>Solution: "" + escapeHtml(solution) + ""</p>"";
                                html += ""</div>"";
                            });
                        }
                    }
                });
            });

            html += ""</div>"";
            console.log(""Generated HTML:"", html);
            return html;
        }

            function escapeHtml(value) {
                return String(value)
                    .replace(/&/g, '&amp;')
                    .replace(/</g, '&lt;')
                    .replace(/>/g, '&gt;')
                    .replace(/""/g, '&quot;')
                    .replace(/'/g, '&#39;');
            }

            function groupBy(array, key) {
                return array.reduce(function(result, currentValue) {
                    (result[currentValue[key]] = result[currentValue[key]] || []).push(currentValue);
                    return result;
                }, {});
            }
            </script>";
        }

        /// <summary>
        /// Each select's onchange passes its own id, so filterReport can reset the other two
        /// dropdowns to All before filtering. Option values are HTML-encoded in the attribute and
        /// decoded by the browser, so select.value equals the raw cell text that filterReport
        /// compares with the JSON row fields.
        /// </summary>
        private string BuildFilterSection(List<string> osValues, List<string> hostnameValues, List<string> reportNameValues)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<div class='filter-section'><h3>Filters</h3>");

            // Dynamically create dropdowns for each column
            html.Append("<label for='osFilter'>OS: </label><select id='osFilter' onchange='filterReport(\"osFilter\")'>");
            // All comes first, making it the initial selection, and it is the value that
            // resetOtherFilters sets and filterReport treats as no filter.
            html.Append("<option value='All'>All</option>");
            foreach (string osValue in osValues)
            {
                html.Append($"<option value='{Encode(osValue)}'>{Encode(osValue)}</option>");
            }
            html.Append("</select>");

            html.Append("<label for='hostnameFilter'>Hostname: </label><select id='hostnameFilter' onchange='filterReport(\"hostnameFilter\")'>");
            html.Append("<option value='All'>All</option>");
            foreach (string hostnameValue in hostnameValues)
            {
                html.Append($"<option value='{Encode(hostnameValue)}'>{Encode(hostnameValue)}</option>");
            }
            html.Append("</select>");

            html.Append("<label for='reportNameFilter'>Report Name: </label><select id='reportNameFilter' onchange='filterReport(\"reportNameFilter\")'>");
            html.Append("<option value='All'>All</option>");
            foreach (string reportNameValue in reportNameValues)
            {
                html.Append($"<option value='{Encode(reportNameValue)}'>{Encode(reportNameValue)}</option>");
            }
            html.Append("</select></div>");

            return html.ToString();
        }

        /// <summary>
        /// Each value cell gets the id {severity}-count, for example Critical-count. filterReport
        /// looks up that id to overwrite the cell with the same unique / total format for the
        /// filtered rows.
        /// </summary>
        private string BuildSummarySection(DataTable dataTable, List<string> severityOrder, Dictionary<string, int> summaryCounts)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<div class='summary-section'><h3>Summary</h3><table><tr><th>Nessus Severity</th><th>Total Unique Plugin IDs / Total Count</th></tr>");

            foreach (var severity in severityOrder)
            {
                // Count unique PluginIDNoURL values for each Nessus Severity level
                var uniquePluginIdCount = dataTable.AsEnumerable()
                                               .Where(row => row["Nessus Severity"].ToString() == severity)
                                               .Select(row => row["PluginIDNoURL"].ToString())
                                               .Distinct()
                                               .Count();

                // For example, Critical rows with plugin IDs 10, 10 and 11 give
                // uniquePluginIdCount 2 and summaryCounts 3, so the cell reads 2 / 3. The severity
                // text comes from the fixed list, not from the data.
                html.Append($"<tr><td>{severity}</td><td id='{severity}-count'>{uniquePluginIdCount} / {summaryCounts[severity]}</td></tr>");
            }

            html.Append("</table></div>");
            return html.ToString();
        }

        /// <summary>
        /// Emits four nested levels: one root per severity in severityOrder, a row per plugin ID
        /// and name, a row per host under that plugin, and a detail block per finding row. Each
        /// level's class is the onclick argument of its parent. For example, a host row under High
        /// plugin 42 has class severity-High-plugin-42 and toggles
        /// severity-High-plugin-42-host-&lt;name&gt;, so clicking a row reveals its children and
        /// collapsing hides every class extending its prefix.
        /// </summary>
        private string BuildHierarchySection(DataTable dataTable, List<string> severityOrder)
        {
            StringBuilder html = new StringBuilder();
            html.Append("<div class='hierarchical-view'><h3>Details</h3>");

            // Group keys are the raw cell objects, so the loop below matches them to each severity
            // name by ToString.
            var severityGroups = dataTable.AsEnumerable().GroupBy(row => row["Nessus Severity"]);

            foreach (var severity in severityOrder)
            {
                // This is null when no row has this severity; the root is still emitted, showing
                // (0), and the branch below is skipped.
                var severityGroup = severityGroups.FirstOrDefault(g => g.Key.ToString() == severity);
                // The root shows distinct plugin IDs, while each plugin row below shows its number
                // of finding rows. For example, IDs 10, 10, 11 give a root count of 2 and a count
                // of 2 on plugin 10's row.
                var uniquePluginCount = severityGroup != null ? severityGroup.Select(row => row["PluginIDNoURL"]).Distinct().Count() : 0;

                // Root level - Nessus Severity
                html.Append($"<div onclick='toggleVisibility(\"severity-{severity}\")' class='tree-item tree-item-root gridline' " +
                            $"data-severity='{severity}'><strong>+ {severity}</strong> ({uniquePluginCount})</div>");

                if (severityGroup != null)
                {
                    var uniquePlugins = new HashSet<string>();
                    // Anonymous-type keys compare by both values, so one plugin ID appearing under
                    // two plugin names forms two groups and two plugin rows. Both rows toggle the
                    // same severity-...-plugin-ID class.
                    var pluginGroups = severityGroup.GroupBy(row => new { PluginIDNoURL = row["PluginIDNoURL"], PluginName = row["Plugin Name"] });
                    foreach (var pluginGroup in pluginGroups)
                    {
                        var pluginId = pluginGroup.Key.PluginIDNoURL.ToString();
                        var pluginName = pluginGroup.Key.PluginName.ToString();
                        var uniqueKey = pluginId + "-" + pluginName;

                        // HashSet.Add returns false for a key already seen, which skips only the
                        // plugin row; the host and detail rows for the group are appended either
                        // way.
                        if (uniquePlugins.Add(uniqueKey))
                        {
                            // PluginIDNoURL + Plugin Name level
                            html.Append($"<div onclick='toggleVisibility({EncodeJsArgument("severity-" + severity + "-plugin-" + pluginId)})' class='tree-item severity-{Encode(severity)} gridline' style='margin-left: 30px; display: none;' " +
                                        $"data-severity='{Encode(severity)}' data-os='{Encode(pluginGroup.First()["OS"])}' data-hostname='{Encode(pluginGroup.First()["Hostname"])}' data-reportname='{Encode(pluginGroup.First()["Report Name"])}'><strong>+ {Encode(pluginId)} - {Encode(pluginName)}</strong> ({pluginGroup.Count()})</div>");
                        }

                        // Hosts are grouped within the plugin group; the OS and Report Name in the
                        // host row's data attributes come from that host's first row.
                        var hostGroups = pluginGroup.GroupBy(row => row["Hostname"]);
                        foreach (var hostGroup in hostGroups)
                        {
                            var hostname = hostGroup.Key.ToString();

                            // Hostname level
                            html.Append($"<div onclick='toggleVisibility({EncodeJsArgument("severity-" + severity + "-plugin-" + pluginId + "-host-" + hostname)})' class='tree-item severity-{Encode(severity)}-plugin-{Encode(pluginId)} gridline' style='margin-left: 40px; display: none;' " +
                                        $"data-severity='{Encode(severity)}' data-os='{Encode(hostGroup.First()["OS"])}' data-hostname='{Encode(hostname)}' data-reportname='{Encode(hostGroup.First()["Report Name"])}'><strong>+ {Encode(hostname)}</strong> </div>");

                            // One detail block per finding row, so a host with two rows for this
                            // plugin gets two blocks.
                            foreach (var row in hostGroup)
                            {
                                // These values are encoded once here and appended below by plain
                                // concatenation. Passing them through Encode again would show the
                                // entities as literal text.
                                var cve = WebUtility.HtmlEncode(row["CVE"].ToString());
                                var dayssincepublication = WebUtility.HtmlEncode(row["Days Since Publication"].ToString());
                                var publicationdate = WebUtility.HtmlEncode(row["Publication Date"].ToString());
                                var port = WebUtility.HtmlEncode(row["Port"].ToString());
                                var output = WebUtility.HtmlEncode(row["PluginOutput"].ToString());
                                var synopsis = WebUtility.HtmlEncode(row["Synopsis"].ToString());
                                var solution = WebUtility.HtmlEncode(row["Solution"].ToString());

                                // Details level
                                html.Append($"<div class='tree-item severity-{Encode(severity)}-plugin-{Encode(pluginId)}-host-{Encode(hostname)} gridline' style='margin-left: 60px; display: none;' " +
                                            $"data-severity='{Encode(severity)}' data-os='{Encode(row["OS"])}' data-hostname='{Encode(hostname)}' data-reportname='{Encode(row["Report Name"])}'>");
                                html.Append("<p>CVE: " + cve + " Days Since Publication: " + dayssincepublication + " Publication Date: " + publicationdate + " Port: " + port + "</p>");
                                html.Append("<p>Plugin Output: " + output + "</p>");
                                html.Append("<p>Synopsis: " + synopsis + "</p>");
                                html.Append("<p>Solution: " + solution + "</p>");
                                html.Append("</div>");
                            }
                        }
                    }
                }
            }

            // Closes the hierarchical-view div; GenerateHtmlReport wraps it in the
            // hierarchySection div that filterReport rebuilds.
            html.Append("</div>");
            return html.ToString();
        }
    }
}
