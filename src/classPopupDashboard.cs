/*
 * Builds a peek popup for one of four dashboard indicators, chosen by an id string: "scanstatus",
 * "testplan", "poam" or "pluginstatus". popupDashboard gets the title from getCaption and the text
 * from getBody, puts the text in a wrapping label, and styles the caption, label and popup from
 * the user's font and checklist color settings. Each body builder reads its status string from
 * DashboardStatus and, on a bad result, counts rows in the shared DataTables tables to describe
 * the problems. Bodies are built from whatever the status strings and tables hold at call time,
 * and an unset or unknown status gives "No status available".
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using System.Drawing;
using Infragistics.Win;
using System.Data;

namespace NessViewer
{
    class classPopupDashboard
    {
        /// <summary>
        /// Each call returns a new popup. An unknown id still gives a popup, with caption "No
        /// Caption" and body "No data available".
        /// </summary>
        public static UltraPeekPopup popupDashboard(string id)
        {
            //https://www.infragistics.com/community/blogs/p/using-ultrachart-in-ultrapeekpopup
            UltraPeekPopup popup = new UltraPeekPopup();

            String caption = getCaption(id);
            String body = getBody(id);

            // Width is capped at 300 pixels and a height of 0 sets no height limit, so long bodies
            // wrap and grow downward.
            UltraFormattedLinkLabel bodyLabel = new UltraFormattedLinkLabel()
            {
                Text = body,
                WrapText = true,
                AutoSize = true,
                MaximumSize = new System.Drawing.Size(300, 0),  //Can be any size that meets your needs
                Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Regular),
                ForeColor = Properties.Settings.Default.ColorChecklistText,
            };

            //https://www.infragistics.com/uwp-api/winforms/11.1/Infragistics/Infragistics.Win.Misc__UltraPeekPopup_CaptionAppearance
            popup.Caption = caption;
            popup.CaptionAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            // The caption is bold and two points larger than the body font; for example, a 9 pt
            // setting gives an 11 pt caption.
            popup.CaptionAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints + 2;
            popup.CaptionAppearance.FontData.Bold = DefaultableBoolean.True;
            popup.Content = bodyLabel;

            // The border uses the text color, so the popup edge matches the body text.
            popup.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            popup.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            popup.Appearance.BorderColor = Properties.Settings.Default.ColorChecklistText;

            return popup;
        }

        private static string getCaption(string id)
        {
            // Ids are matched exactly and with case, and getBody tests the same four strings, so
            // any new id must be added to both methods.
            switch(id)
            {
                case "scanstatus": 
                    return "Scan Status";
                case "testplan":
                    return "Test Plan";
                case "poam":
                    return "POA&M";
                case "pluginstatus":
                    return "Plugin Status";
                default:
                    return "No Caption";
            }
        }

        private static string getBody(string id)
        {
            if (id == "scanstatus")
            {
                return bodyScanStatus();
            }
            else if (id == "testplan")
            {
                return bodyTestPlanStatus();
            }
            else if (id == "poam")
            {
                return bodyPOAMStatus();
            }
            else if (id == "pluginstatus")
            {
                return bodyPluginStatus();
            }
            else
            {
                return "No data available";
            }
        }

        private static string bodyScanStatus()
        {
            // Only the exact values "Good", "Bad" and "Suspect" are recognised here; null or any
            // other value falls to the last branch.
            if (DashboardStatus.scanStatus == "Good")
            {
                return "No Scan issues detected";
            }
            else if (DashboardStatus.scanStatus == "Bad" || DashboardStatus.scanStatus == "Suspect")
            {
                string b = "The following issues were detected, view the Dashboard > Scan Status tab for more details\r\n\r\n";
                // Counts rows whose Credentialed Scan text is exactly "false" and reports that
                // count as a number of assets.
                string failed = DataTables._dtscanstatus.AsEnumerable().Where(w => w.Field<string>("Credentialed Scan") == "false").Count().ToString();
                b += failed + " assets failed credentialed scan\r\n\r\n";

                // Keeps rows whose Scan Status does not start with "Good", sorts them by the full
                // status text and groups them by it, then counts the rows in each group. For
                // example, three rows with status X give a group of X with a total of 3.
                var statusGroups = DataTables._dtscanstatus.AsEnumerable().Where(w => w.Field<string>("Scan Status").StartsWith("Good") == false).OrderBy(o => o.Field<string>("Scan Status")).GroupBy(g => g.Field<string>("Scan Status")).Select(s => new { status = s.Key, total = s.Select(v => v.Field<string>("Host")).Count() }).ToList();
                // Adds one line per group to the header in sorted order, for example "3 asset(s)
                // with status X". If every row starts with "Good", only the header and the
                // failed-credential line are returned.
                return statusGroups.Aggregate(b, (current, status) => current + status.total.ToString() + " asset(s) with status " + status.status + "\r\n\r\n");
            }
            else
            {
                return "No status available";
            }
        }

        private static string bodyTestPlanStatus()
        {
            if (DashboardStatus.testplanStatus == "Good")
            {
                return "All assets from test plan were scanned\r\n\r\nAll assets scanned are listed on the test plan";
            }
            else if (DashboardStatus.testplanStatus == "Bad")
            {
                // Counts test-plan rows whose Test Result Loaded is exactly "No", which are listed
                // assets with no loaded result.
                string b = DataTables._dttestplan.AsEnumerable().Where(w => w.Field<string>("Test Result Loaded") == "No").Count().ToString() + " assets from the test plan were not scanned\r\n\r\nView Files > Test Plan tab for more information\r\n\r\n";
                
                // Runs the reverse check from the scan side: scanned rows whose "In Testplan?" is
                // "No". Both counts are reported on a Bad status, even when a count is zero.
                string notInTestPlanCount = DataTables._dtscanstatus.AsEnumerable().Where(w => w.Field<string>("In Testplan?") == "No").Count().ToString();
                b += notInTestPlanCount + " assets were scanned that are not listed on the test plan\r\n\r\nView Dashboard > Scan Status or Totals By Asset for more information\r\n\r\n";

                return b;
            }
            else
            {
                return "No status available";
            }
        }

        private static string bodyPOAMStatus()
        {
            // Only "Good" and "Bad" are recognised for the POA&M status; anything else gives the
            // fallback text.
            if (DashboardStatus.POAMstatus == "Good")
            {
                return "All findings are listed on the eMASS POA&M as defined by the business rules";
            }
            else if (DashboardStatus.POAMstatus == "Bad")
            {
                // The DashSeverity setting picks the _dtvulns column that supplies the severity
                // labels used for grouping below.
                var severity = "DOD Severity";
                if (Properties.Settings.Default.DashSeverity == false)
                {
                    severity = "Nessus Severity";
                }
                // Sets the output order High, Medium, Low. A label not in this array gets index -1
                // and sorts ahead of High, and grouping keeps the order in which keys first
                // appear.
                string[] customOrder = new string[] { "High", "Medium", "Low" };
                // These age thresholds only appear in the closing text; none of the counts in this
                // method use them.
                string cat1 = Properties.Settings.Default.poamCAT1age.ToString();
                string cat2 = Properties.Settings.Default.poamCAT2age.ToString();
                string cat3 = Properties.Settings.Default.poamCAT3age.ToString();
                // An item without a dated milestone has no Last Milestone Date and is not counted.
                // The date is compared against local time.
                string b = DataTables._dtemasspoam.AsEnumerable().Where(w => w.Field<DateTime?>("Last Milestone Date") < DateTime.Now && w.Field<string>("POA&M Status") == "Ongoing").ToList().Count.ToString() + " POA&M line items with status of Ongoing have milestones that are expired\r\n\r\n";
                // This sentence is added on every Bad status, before the per-severity counts that
                // follow.
                b += "Per defined business rules, there are items that should be added to the POA&M\r\n\r\n";
                // Takes vulnerability rows marked "POA&M required" and, within each severity,
                // counts distinct PluginIDNoURL values. Several hosts with the same plugin
                // therefore count as one item; for example, plugin A on three hosts and plugin B
                // on one host, both High, give "High - 2 items".
                var severityCounts = (from p in DataTables._dtvulns.AsEnumerable().Where(w => w.Field<string>("eMASS POA&M Status") == "POA&M required")
                                             orderby Array.IndexOf(customOrder, p.Field<string>(severity))
                                             group p by p.Field<string>(severity) into g
                                             select new
                                             {
                                                 severity = g.Key,
                                                 total = g.Select(s => s.Field<string>("PluginIDNoURL")).GroupBy(r => r).Select(v => v.Key).Count(),
                                             }).ToList();
                foreach(var t in severityCounts)
                {
                    b += t.severity + " - " + t.total + " items\r\n";
                }
                b += "\r\nUse the Analyze tab for more details\r\n\r\n";
                // Lists the three poamCAT age settings as days since publication date, matched to
                // the High, Medium and Low labels.
                b += "The following business rules have been defined:\r\n\r\n"  + 
                    "High Risk - " + cat1 + " days since publication date\r\n" +
                    "Medium Risk - " + cat2 + " days since publication date\r\n" +
                    "Low Risk - " + cat3 + " days since publication date\r\n\r\n" +
                    "Visit the Options tab to change these values";
                return b;
            }
            else
            {
                return "No status available";
            }
        }

        private static string bodyPluginStatus()
        {
            // Converts the plugin age limit in days to a TimeSpan so it can be compared with date
            // differences. TotalDays prints it back, so 30 days prints "30".
            TimeSpan pluginAge = TimeSpan.FromDays(Properties.Settings.Default.dashboardPluginAge);
            if (DashboardStatus.pluginStatus == "Good")
            {
                // The Good text only restates the configured rules; this branch reads no tables.
                string b = "All scans meet defined business rules\r\n\r\n" + "As defined in business rules, scans must be within " + pluginAge.TotalDays + " days of plugin date";

                // The port and scan-age sentences appear only when those rules are switched on in
                // settings, on both the Good and Bad branches.
                if (Properties.Settings.Default.dashboardAllPorts == true)
                {
                    b += "\r\n\r\nAs defined in business rules, all scans were ran with port scanning set to All or 0-65535";
                }

                if (Properties.Settings.Default.dashboardEnforceScanAge == true)
                {
                    TimeSpan scanAge = TimeSpan.FromDays(Properties.Settings.Default.dashboardScanAge);
                    b += "\r\n\r\nAs defined in business rules, all scans were ran within " + scanAge.TotalDays + " days";
                    return b;
                }
                
                return b;
            }
            else if (DashboardStatus.pluginStatus == "Bad")
            {
                // A scan fails when its Scan Date is more than pluginAge after its Plugin Date.
                // With a 30-day limit, a plugin date of day 1 and a scan on day 35 give a 34-day
                // gap and the scan counts; a gap of exactly 30 days does not.
                int intNotCurrent = DataTables._dtFilesNessus.AsEnumerable().Where(w => w.Field<DateTime>("Scan Date") - w.Field<DateTime>("Plugin Date") > pluginAge).Count();
                string b = intNotCurrent.ToString() + " scans failed business rules\r\n\r\n" +
                    "As defined in business rules, scans must be within " + pluginAge.TotalDays + " days of plugin date";

                // The port check reads _dtvulns rather than the file table. When dashboardAllPorts
                // is off, no port line is added.
                if (Properties.Settings.Default.dashboardAllPorts == true)
                {
                    // Counts the scan files that hold a row whose Port Range is neither exact
                    // string.
                    List<string> notAllPortsScans = DataTables._dtvulns.AsEnumerable().Where(w => w.Field<string>("Port Range") != "All" && w.Field<string>("Port Range") != "0-65535").Select(w => w.Field<string>("Filename/Path")).Distinct().ToList();
                    b += "\r\n\r\n" + notAllPortsScans.Count.ToString() + " scans did not use All or 0-65535 for port selection as defined in the business rules";
                }

                if (Properties.Settings.Default.dashboardEnforceScanAge == true)
                {
                    // Scan age is measured against DateTime.Now when the popup is built, so the
                    // same data can give a higher count later.
                    TimeSpan scanAge = TimeSpan.FromDays(Properties.Settings.Default.dashboardScanAge);
                    // A file is counted when more than the configured number of days has passed
                    // between its Scan Date and now.
                    List<DataRow> notInTimeSpan = DataTables._dtFilesNessus.AsEnumerable().Where(w => DateTime.Now - w.Field<DateTime>("Scan Date") > scanAge).ToList();
                    b += "\r\n\r\n" + notInTimeSpan.Count.ToString() + " scans exceed " + scanAge.TotalDays + " days since scan was ran as defined in the business rules";
                    return b;
                }
                
                return b;
            }
            else
            {
                return "No status available";
            }
        }
    }
}
