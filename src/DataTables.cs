/*
 * Defines the shared in-memory table schemas that the rest of the viewer fills and reads. Each
 * public static DataTable field starts empty, and its paired create method adds that table's
 * named, typed columns. Every create method except createDTemasspoam adds columns only while the
 * table has none, so repeat calls leave the schema unchanged; createDTemasspoam adds its columns
 * on every call. None of the async methods awaits anything, so each finishes its work before it
 * returns an already completed Task. Because the fields are static, all callers share the same
 * table instances, so a create method has to run before rows are added or columns are read by
 * name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using static NessViewer.NVMain;

namespace NessViewer
{
    /// <summary>
    /// Has only static members and is never instantiated; each table is a public field paired with
    /// a create method that gives it its columns.
    /// </summary>
    class DataTables
    {
        /// <summary>
        /// The widest schema here. One row holds host identity, plugin text, dates, port, exploit,
        /// CVSS and remediation fields together. The field is initialised to an empty table when
        /// the type is first used, and the static instance is shared by every caller.
        /// </summary>
        public static DataTable _dtvulns = new DataTable();
        /// <summary>
        /// Builds the column set on the first call only. After that call Columns.Count is 48, so
        /// any later call skips the block and returns with the table unchanged.
        /// </summary>
        public async static Task createDTvulns()
        {
            // A table with even one column already present gets nothing added, so the check cannot
            // complete a partial schema.
            if (_dtvulns.Columns.Count == 0)
            {
                // Column order fixes each value's index in ItemArray and in Rows.Add(object[]), so
                // Host IP is index 0 and CPE is index 47. Inserting a column in the middle shifts
                // every later index for any code that fills rows by position.
                _dtvulns.Columns.Add("Host IP", typeof(string));
                _dtvulns.Columns.Add("Hostname", typeof(string));
                _dtvulns.Columns.Add("Host Description", typeof(string));
                _dtvulns.Columns.Add("MAC Address", typeof(string));
                _dtvulns.Columns.Add("DNS Name", typeof(string));
                _dtvulns.Columns.Add("NetBIOS", typeof(string));
                _dtvulns.Columns.Add("OS", typeof(string));
                _dtvulns.Columns.Add("PluginID", typeof(string));
                _dtvulns.Columns.Add("DOD Severity", typeof(string));
                _dtvulns.Columns.Add("Nessus Severity", typeof(string));
                _dtvulns.Columns.Add("STIG Severity", typeof(string));
                _dtvulns.Columns.Add("Plugin Name", typeof(string));
                _dtvulns.Columns.Add("Description", typeof(string));
                _dtvulns.Columns.Add("PluginOutput", typeof(string));
                _dtvulns.Columns.Add("Synopsis", typeof(string));
                _dtvulns.Columns.Add("Solution", typeof(string));
                _dtvulns.Columns.Add("External Reference", typeof(string));
                _dtvulns.Columns.Add("Publication Date", typeof(string));
                // Typed as int, so sorting is numeric: 9 comes before 10, where text sorting would
                // put "10" first. Any value assigned must convert to an integer; DBNull is also
                // accepted.
                _dtvulns.Columns.Add("Days Since Publication", typeof(int));
                _dtvulns.Columns.Add("Modification Date", typeof(string));
                _dtvulns.Columns.Add("Days Since Modification", typeof(int));
                // Scan Date is a DateTime here but a string in _dtscanstatus, so a value moving
                // between those two tables changes type.
                _dtvulns.Columns.Add("Scan Date", typeof(DateTime));
                _dtvulns.Columns.Add("Patch Publication Date", typeof(string));
                _dtvulns.Columns.Add("Report Name", typeof(string));
                // Port is an int here and in _dtports and _dtdvl, but a string in _dtanalyze.
                _dtvulns.Columns.Add("Port", typeof(int));
                _dtvulns.Columns.Add("Service", typeof(string));
                _dtvulns.Columns.Add("Protocol", typeof(string));
                _dtvulns.Columns.Add("Exploit Framework", typeof(string));
                _dtvulns.Columns.Add("Exploit Available", typeof(string));
                _dtvulns.Columns.Add("Scan Info", typeof(string));
                _dtvulns.Columns.Add("Credentialed", typeof(string));
                _dtvulns.Columns.Add("Port Range", typeof(string));
                _dtvulns.Columns.Add("CVE", typeof(string));
                _dtvulns.Columns.Add("CVSS Base Score", typeof(string));
                _dtvulns.Columns.Add("CVSS3 Base Score", typeof(string));
                _dtvulns.Columns.Add("CVSS3 Vector String", typeof(string));
                _dtvulns.Columns.Add("Vendor Links", typeof(string));
                // PluginIDNoURL and ExploitNoURL sit alongside PluginID and Exploit Framework as
                // separate columns, so both forms can be kept in the same row.
                _dtvulns.Columns.Add("PluginIDNoURL", typeof(string));
                _dtvulns.Columns.Add("ExploitNoURL", typeof(string));
                _dtvulns.Columns.Add("Filename/Path", typeof(string));
                // Add returns the new DataColumn, and DefaultValue is set on it in the same
                // statement. Rows created with NewRow start with this text until a value is
                // assigned.
                _dtvulns.Columns.Add("eMASS POA&M Status", typeof(string)).DefaultValue = "No POA&M Loaded";
                // These six columns share one placeholder text. A row that still holds it in all
                // six has had none of its remediation fields assigned.
                _dtvulns.Columns.Add("Remediation Action", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
                _dtvulns.Columns.Add("Remediation Category", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
                _dtvulns.Columns.Add("Remediation ECD", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
                _dtvulns.Columns.Add("Remediation POC", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
                _dtvulns.Columns.Add("Remediation Details", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
                _dtvulns.Columns.Add("Mitigation", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
                _dtvulns.Columns.Add("CPE", typeof(string));
            }
        }

        public static DataTable _dthosts = new DataTable();
        /// <summary>
        /// Adds three string columns on the first call only. Remove defaults to "REMOVE", so every
        /// new row carries that text without the caller setting it.
        /// </summary>
        public async static Task createDThosts()
        {
            if (_dthosts.Columns.Count == 0)
            {
                _dthosts.Columns.Add("Hostname", typeof(string));
                _dthosts.Columns.Add("IP", typeof(string));
                _dthosts.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            }
        }

        public static DataTable _dtdescriptions = new DataTable();
        /// <summary>
        /// Same shape and guard as createDThosts, with Description in place of IP.
        /// </summary>
        public async static Task createDTdescriptions()
        {
            if (_dtdescriptions.Columns.Count == 0)
            {
                _dtdescriptions.Columns.Add("Hostname", typeof(string));
                _dtdescriptions.Columns.Add("Description", typeof(string));
                _dtdescriptions.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            }
        }


        public static DataTable _dttestplan = new DataTable();
        /// <summary>
        /// Adds 25 columns on the first call only. Remove is column 0 here, unlike the hosts and
        /// descriptions tables, where it is the last column.
        /// </summary>
        public async static Task createDTtestplan()
        {
            if (_dttestplan.Columns.Count == 0)
            {
                _dttestplan.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE"; ;
                _dttestplan.Columns.Add("Edit Host", typeof(string));
                _dttestplan.Columns.Add("Test Result Loaded", typeof(string));
                _dttestplan.Columns.Add("Updated Version Available", typeof(string));
                _dttestplan.Columns.Add("Host Info Mismatch", typeof(string));
                _dttestplan.Columns.Add("Hostname", typeof(string));
                // The ColumnName stays "ip", which is what row["ip"] lookups use, while the
                // Caption property holds "HostIP". The lower-case columns below follow the same
                // split between name and caption.
                _dttestplan.Columns.Add("ip", typeof(string)).Caption = "HostIP"; ;
                _dttestplan.Columns.Add("mac", typeof(string)).Caption = "HostMAC";
                _dttestplan.Columns.Add("fqdn", typeof(string)).Caption = "HostFQDN";
                _dttestplan.Columns.Add("Web or DB CKL", typeof(string));
                _dttestplan.Columns.Add("Site", typeof(string));
                _dttestplan.Columns.Add("Instance", typeof(string));
                _dttestplan.Columns.Add("targetcomment", typeof(string)).Caption = "Target Comment";
                _dttestplan.Columns.Add("assettype", typeof(string)).Caption = "Asset Type";
                _dttestplan.Columns.Add("Title", typeof(string));
                // Version and Release are float, so a value such as 1.10 is stored as the number
                // 1.1 and its trailing zero is not kept. Sorting on these columns is numeric.
                _dttestplan.Columns.Add("Version", typeof(float));
                _dttestplan.Columns.Add("Release", typeof(float));
                _dttestplan.Columns.Add("STIGID", typeof(string));
                _dttestplan.Columns.Add("os", typeof(string)).Caption = "OS";
                _dttestplan.Columns.Add("manufacturer", typeof(string)).Caption = "Manufacturer";
                _dttestplan.Columns.Add("model", typeof(string)).Caption = "Model Number";
                _dttestplan.Columns.Add("firmware", typeof(string)).Caption = "Firmware Version";
                _dttestplan.Columns.Add("iaenabled", typeof(string)).Caption = "IA or IA enabled?";
                _dttestplan.Columns.Add("nsa", typeof(string)).Caption = "NSA Approved Process Status";
                _dttestplan.Columns.Add("virtual", typeof(string)).Caption = "Virtual";
            }
        }

        public static DataTable _dtemasspoam = new DataTable();
        /// <summary>
        /// Adds every column without checking Columns.Count, so the table must not yet hold any of
        /// these names when it runs. DataColumnCollection.Add throws DuplicateNameException on a
        /// repeated name.
        /// </summary>
        public async static Task createDTemasspoam()
        {
            // Add(name) without a type creates a string column. The first three columns default to
            // the labels SELECT, View and Edit in each new row.
            _dtemasspoam.Columns.Add("SELECT").DefaultValue = "SELECT";
            _dtemasspoam.Columns.Add("View in eMASS").DefaultValue = "View";
            _dtemasspoam.Columns.Add("Edit in eMASS").DefaultValue = "Edit";
            _dtemasspoam.Columns.Add("View CKL");
            _dtemasspoam.Columns.Add("*Open in Test Results");
            _dtemasspoam.Columns.Add("*Control from STIGs");
            _dtemasspoam.Columns.Add("*CCI from STIGs");
            _dtemasspoam.Columns.Add("*Severity from STIGs");
            _dtemasspoam.Columns.Add("*Security Check ID Incorrect");
            _dtemasspoam.Columns.Add("POA&M Item ID");
            // Same ColumnName and Caption pair as in _dtpoam, so both tables can be read with the
            // same column name.
            _dtemasspoam.Columns.Add("Control Vulnerability Description").Caption = "Vulnerability Description";
            _dtemasspoam.Columns.Add("Controls / APs");
            _dtemasspoam.Columns.Add("*Control");
            _dtemasspoam.Columns.Add("*Control Family");
            _dtemasspoam.Columns.Add("Security Checks");
            _dtemasspoam.Columns.Add("POA&M Status");
            // These three date columns are typed DateTime here, while _dtpoam declares the same
            // names as untyped string columns. Values therefore differ in type between the two
            // tables.
            _dtemasspoam.Columns.Add("POA&M Scheduled Completion Date", typeof(DateTime));
            _dtemasspoam.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(DateTime));
            _dtemasspoam.Columns.Add("POA&M Completion Date", typeof(DateTime));
            _dtemasspoam.Columns.Add("Milestone Data");
            _dtemasspoam.Columns.Add("Identification Source");
            _dtemasspoam.Columns.Add("Identification Source Details");
            _dtemasspoam.Columns.Add("Office/Org");
            _dtemasspoam.Columns.Add("Resources Required").Caption = "Resources";
            _dtemasspoam.Columns.Add("Comments");
            _dtemasspoam.Columns.Add("Raw Severity");
            _dtemasspoam.Columns.Add("Devices Affected");
            _dtemasspoam.Columns.Add("Mitigations (in-house and in conjunction with the Navy CSSP)");
            _dtemasspoam.Columns.Add("Predisposing Conditions");
            _dtemasspoam.Columns.Add("Severity");
            _dtemasspoam.Columns.Add("Relevance of Threat");
            _dtemasspoam.Columns.Add("Threat Description");
            _dtemasspoam.Columns.Add("Likelihood");
            _dtemasspoam.Columns.Add("Impact");
            _dtemasspoam.Columns.Add("Impact Description");
            _dtemasspoam.Columns.Add("Residual Risk Level");
            _dtemasspoam.Columns.Add("Recommendations");
            _dtemasspoam.Columns.Add("Resulting Residual Risk after Proposed Mitigations");
            _dtemasspoam.Columns.Add("ID");
            _dtemasspoam.Columns.Add("*Comments");
            _dtemasspoam.Columns.Add("secid");

            // Of the last five columns, only Last Milestone Date is typed DateTime; the other four
            // default to string.
            _dtemasspoam.Columns.Add("Last Milestone Date", typeof(DateTime));
            _dtemasspoam.Columns.Add("Last Milestone Text");
            _dtemasspoam.Columns.Add("Summary");
            _dtemasspoam.Columns.Add("Date Identified");
            _dtemasspoam.Columns.Add("Actual Cost");
        }


        public static DataTable _dtremediationplan = new DataTable();
        /// <summary>
        /// Adds seven lower-case string columns on the first call only. These names differ from the
        /// "Remediation ..." and "Mitigation" columns in _dtvulns and _dtview, so moving values
        /// between those tables requires an explicit mapping.
        /// </summary>
        public async static Task createDTremediationplan()
        {
            if (_dtremediationplan.Columns.Count == 0)
            {
                _dtremediationplan.Columns.Add("id", typeof(string));
                _dtremediationplan.Columns.Add("action", typeof(string));
                _dtremediationplan.Columns.Add("category", typeof(string));
                _dtremediationplan.Columns.Add("ecd", typeof(string));
                _dtremediationplan.Columns.Add("poc", typeof(string));
                _dtremediationplan.Columns.Add("details", typeof(string));
                _dtremediationplan.Columns.Add("mitigation", typeof(string));
            }
        }

        public static DataTable _dtFilesNessus = new DataTable();
        /// <summary>
        /// Adds seven columns on the first call only. Scan Date and Plugin Date are DateTime, so
        /// they sort chronologically rather than as text. Remove defaults to "REMOVE".
        /// </summary>
        public async static Task createDTfilesnessus()
        {
            if (_dtFilesNessus.Columns.Count == 0)
            {
                _dtFilesNessus.Columns.Add("Filename/Path", typeof(string));
                _dtFilesNessus.Columns.Add("Filename", typeof(string));
                _dtFilesNessus.Columns.Add("Report Name", typeof(string));
                _dtFilesNessus.Columns.Add("Scan Date", typeof(DateTime));
                _dtFilesNessus.Columns.Add("Plugin Date", typeof(DateTime));
                _dtFilesNessus.Columns.Add("Type", typeof(string));
                _dtFilesNessus.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            }
        }

        public static DataTable _dtIAVs = new DataTable();
        /// <summary>
        /// Adds eight string columns on the first call only. Each name also exists in _dtvulns with
        /// the same spelling and type, so values can be copied across by column name.
        /// </summary>
        public async static Task createDTiavs()
        {
            if (_dtIAVs.Columns.Count == 0)
            {
                _dtIAVs.Columns.Add("External Reference", typeof(string));
                _dtIAVs.Columns.Add("Patch Publication Date", typeof(string));
                _dtIAVs.Columns.Add("PluginID", typeof(string));
                _dtIAVs.Columns.Add("Plugin Name", typeof(string));
                _dtIAVs.Columns.Add("DOD Severity", typeof(string));
                _dtIAVs.Columns.Add("STIG Severity", typeof(string));
                _dtIAVs.Columns.Add("OS", typeof(string));
                _dtIAVs.Columns.Add("Filename/Path", typeof(string));
            }
        }

        public static DataTable _dtanalyze = new DataTable();
        /// <summary>
        /// Adds 23 columns on the first call only. STIGSeverity, PluginName, PublicationDate and
        /// ModificationDate have no spaces, unlike their counterparts in _dtvulns, so a lookup by
        /// the spaced names finds nothing here. Total Hosts and the two Days Since columns are int.
        /// </summary>
        public async static Task createDTanalyze()
        {
            if (_dtanalyze.Columns.Count == 0)
            {
                _dtanalyze.Columns.Add("PluginID", typeof(string));
                _dtanalyze.Columns.Add("Hostname", typeof(string));
                _dtanalyze.Columns.Add("Host IP", typeof(string));
                _dtanalyze.Columns.Add("OS", typeof(string));
                _dtanalyze.Columns.Add("DOD Severity", typeof(string));
                _dtanalyze.Columns.Add("Nessus Severity", typeof(string));
                _dtanalyze.Columns.Add("STIGSeverity", typeof(string));
                _dtanalyze.Columns.Add("PluginName", typeof(string));
                _dtanalyze.Columns.Add("Total Hosts", typeof(int));
                _dtanalyze.Columns.Add("Description", typeof(string));
                _dtanalyze.Columns.Add("PluginOutput", typeof(string));
                _dtanalyze.Columns.Add("Synopsis", typeof(string));
                _dtanalyze.Columns.Add("Solution", typeof(string));
                _dtanalyze.Columns.Add("PublicationDate", typeof(string));
                _dtanalyze.Columns.Add("Days Since Publication", typeof(int));
                _dtanalyze.Columns.Add("ModificationDate", typeof(string));
                _dtanalyze.Columns.Add("Days Since Modification", typeof(int));
                _dtanalyze.Columns.Add("eMASS POA&M Status", typeof(string));
                _dtanalyze.Columns.Add("Exploit Framework", typeof(string));
                _dtanalyze.Columns.Add("CVE", typeof(string));
                // Port is a string in this table, so sorting on it is textual: "443" comes before
                // "80".
                _dtanalyze.Columns.Add("Port", typeof(string));
                _dtanalyze.Columns.Add("External Reference", typeof(string));
                _dtanalyze.Columns.Add("Report Name", typeof(string));
            }
        }

        public static DataTable _dtpoam = new DataTable();
        /// <summary>
        /// Adds 36 columns on the first call only. Columns declared without a type, such as
        /// POA&amp;M Status and the milestone fields, are strings just like the typed ones.
        /// </summary>
        public async static Task createDTpoam()
        {
            if (_dtpoam.Columns.Count == 0)
            {
                _dtpoam.Columns.Add("In eMASS POA&M?", typeof(string));
                _dtpoam.Columns.Add("POA&M Item ID", typeof(string));
                _dtpoam.Columns.Add("POA&M Status");
                _dtpoam.Columns.Add("Summary", typeof(string));
                // ColumnName keeps the long form, while Caption holds the shorter "Vulnerability
                // Description", matching _dtemasspoam.
                _dtpoam.Columns.Add("Control Vulnerability Description", typeof(string)).Caption = "Vulnerability Description";
                _dtpoam.Columns.Add("Controls / APs", typeof(string));
                _dtpoam.Columns.Add("Security Checks");
                _dtpoam.Columns.Add("Date Identified", typeof(string));
                // These three date columns are untyped, so they hold text, whereas the same names
                // in _dtemasspoam are DateTime.
                _dtpoam.Columns.Add("POA&M Scheduled Completion Date");
                _dtpoam.Columns.Add("POA&M Requested Risk Accepted Expiration Date");
                _dtpoam.Columns.Add("POA&M Completion Date");
                _dtpoam.Columns.Add("Milestone ID");
                _dtpoam.Columns.Add("Milestone Status");
                _dtpoam.Columns.Add("Milestone Description");
                _dtpoam.Columns.Add("Milestone Status Comments");
                _dtpoam.Columns.Add("Milestone Scheduled Completion Date");
                _dtpoam.Columns.Add("Milestone Completion Date");
                _dtpoam.Columns.Add("Identification Source");
                _dtpoam.Columns.Add("Identification Source Details");
                _dtpoam.Columns.Add("Office/Org");
                _dtpoam.Columns.Add("Comments", typeof(string));
                _dtpoam.Columns.Add("Raw Severity", typeof(string));
                _dtpoam.Columns.Add("Devices Affected", typeof(string));
                _dtpoam.Columns.Add("Mitigations (in-house and in conjunction with the Navy CSSP)", typeof(string));
                _dtpoam.Columns.Add("Predisposing Conditions", typeof(string));
                _dtpoam.Columns.Add("Severity", typeof(string));
                _dtpoam.Columns.Add("Relevance of Threat", typeof(string));
                _dtpoam.Columns.Add("Threat Description", typeof(string));
                _dtpoam.Columns.Add("Likelihood", typeof(string));
                _dtpoam.Columns.Add("Impact", typeof(string));
                _dtpoam.Columns.Add("Impact Description", typeof(string));
                _dtpoam.Columns.Add("Residual Risk Level", typeof(string));
                _dtpoam.Columns.Add("Resulting Residual Risk after Proposed Mitigations", typeof(string));
                _dtpoam.Columns.Add("Recommendations", typeof(string));
                _dtpoam.Columns.Add("Resources Required").Caption = "Resources";
                _dtpoam.Columns.Add("Actual Cost", typeof(string));
            }
        }

        public static DataTable _dtview = new DataTable();
        /// <summary>
        /// Adds 20 columns on the first call only. Every name and type also appears in _dtvulns,
        /// but the Remediation columns and Mitigation have no DefaultValue here, so new rows start
        /// with DBNull in them.
        /// </summary>
        public async static Task createDTview()
        {
            if (_dtview.Columns.Count == 0)
            {
                _dtview.Columns.Add("PluginID", typeof(string));
                _dtview.Columns.Add("DOD Severity", typeof(string));
                _dtview.Columns.Add("Nessus Severity", typeof(string));
                _dtview.Columns.Add("STIG Severity", typeof(string));
                _dtview.Columns.Add("Plugin Name", typeof(string));
                _dtview.Columns.Add("eMASS POA&M Status", typeof(string));
                _dtview.Columns.Add("External Reference", typeof(string));
                _dtview.Columns.Add("Publication Date", typeof(string));
                // The int type makes sorting numeric, the same as the matching columns in
                // _dtvulns.
                _dtview.Columns.Add("Days Since Publication", typeof(int));
                _dtview.Columns.Add("Modification Date", typeof(string));
                _dtview.Columns.Add("Days Since Modification", typeof(int));
                _dtview.Columns.Add("Patch Publication Date", typeof(string));
                _dtview.Columns.Add("CVE", typeof(string));
                _dtview.Columns.Add("Remediation Action", typeof(string));
                _dtview.Columns.Add("Remediation Category", typeof(string));
                _dtview.Columns.Add("Remediation ECD", typeof(string));
                _dtview.Columns.Add("Remediation POC", typeof(string));
                _dtview.Columns.Add("Remediation Details", typeof(string));
                _dtview.Columns.Add("Mitigation", typeof(string));
                _dtview.Columns.Add("PluginIDNoURL", typeof(string));
            }
        }

        public static DataTable _dtsoftware = new DataTable();
        /// <summary>
        /// Adds eight string columns on the first call only. Date Installed and Version are text,
        /// so sorting compares characters: "10.0" comes before "9.1".
        /// </summary>
        public async static Task createDTsoftware()
        {
            if (_dtsoftware.Columns.Count == 0)
            {
                _dtsoftware.Columns.Add("Host IP", typeof(string));
                _dtsoftware.Columns.Add("Hostname", typeof(string));
                _dtsoftware.Columns.Add("Host Description", typeof(string));
                _dtsoftware.Columns.Add("OS", typeof(string));
                _dtsoftware.Columns.Add("PluginID", typeof(string));
                _dtsoftware.Columns.Add("Software", typeof(string));
                _dtsoftware.Columns.Add("Date Installed", typeof(string));
                _dtsoftware.Columns.Add("Version", typeof(string));
            }
        }

        public static DataTable _dthostcpe = new DataTable();
        /// <summary>
        /// Adds four string columns on the first call only. Host IP and Filename/Path use the same
        /// spelling as in _dtvulns.
        /// </summary>
        public async static Task createDThostcpe()
        {
            if (_dthostcpe.Columns.Count == 0)
            {
                _dthostcpe.Columns.Add("Filename/Path", typeof(string));
                _dthostcpe.Columns.Add("Host IP", typeof(string));
                _dthostcpe.Columns.Add("CPE", typeof(string));
                _dthostcpe.Columns.Add("Label", typeof(string));
            }
        }


        public static DataTable _dtports = new DataTable();
        /// <summary>
        /// Adds nine columns on the first call only. Port is int, so port values sort numerically
        /// and must convert to integers when assigned.
        /// </summary>
        public async static Task createDTports()
        {
            if (_dtports.Columns.Count == 0)
            {
                _dtports.Columns.Add("Host IP", typeof(string));
                _dtports.Columns.Add("Hostname", typeof(string));
                _dtports.Columns.Add("OS", typeof(string));
                _dtports.Columns.Add("PluginID", typeof(string));
                _dtports.Columns.Add("Port", typeof(int));
                _dtports.Columns.Add("Service", typeof(string));
                _dtports.Columns.Add("Protocol", typeof(string));
                _dtports.Columns.Add("PluginOutput", typeof(string));
                _dtports.Columns.Add("Synopsis", typeof(string));
            }
        }

        public static System.Data.DataTable _dtdvl = new System.Data.DataTable();
        /// <summary>
        /// Adds 18 columns on the first call only. Several names differ from _dtvulns, for example
        /// "Plugin ID" versus "PluginID", "IP Address" versus "Host IP", and "Plugin Text" versus
        /// "PluginOutput". Values copied between the two tables must be mapped by hand.
        /// </summary>
        public async static Task createDTdvl()
        {
            if (_dtdvl.Columns.Count == 0)
            {
                _dtdvl.Columns.Add("Plugin ID", typeof(string));
                _dtdvl.Columns.Add("Plugin Name", typeof(string));
                _dtdvl.Columns.Add("DOD Severity", typeof(string));
                _dtdvl.Columns.Add("IP Address", typeof(string));
                _dtdvl.Columns.Add("Protocol", typeof(string));
                // Port is int here, so a value that does not convert to an integer cannot be
                // assigned.
                _dtdvl.Columns.Add("Port", typeof(int));
                _dtdvl.Columns.Add("Exploit Available", typeof(string));
                _dtdvl.Columns.Add("Mac Address", typeof(string));
                _dtdvl.Columns.Add("DNS Name", typeof(string));
                _dtdvl.Columns.Add("NetBIOS", typeof(string));
                _dtdvl.Columns.Add("Plugin Text", typeof(string));
                _dtdvl.Columns.Add("Synopsis", typeof(string));
                _dtdvl.Columns.Add("Description", typeof(string));
                _dtdvl.Columns.Add("STIG Severity", typeof(string));
                _dtdvl.Columns.Add("CVE", typeof(string));
                _dtdvl.Columns.Add("Plugin Publication Date", typeof(string));
                _dtdvl.Columns.Add("Patch Publication Date", typeof(string));
                _dtdvl.Columns.Add("Exploit Framework", typeof(string));
            }
        }

        public static System.Data.DataTable _dthardware = new System.Data.DataTable();
        /// <summary>
        /// Adds six string columns on the first call only. HostIP has no space, matching
        /// _dtscanstatus but not "Host IP" in _dtvulns.
        /// </summary>
        public async static Task createDThardware()
        {
            if (_dthardware.Columns.Count == 0)
            {
                _dthardware.Columns.Add("Hostname", typeof(string));
                _dthardware.Columns.Add("HostIP", typeof(string));
                _dthardware.Columns.Add("OS", typeof(string));
                _dthardware.Columns.Add("Host Description", typeof(string));
                _dthardware.Columns.Add("MAC Address", typeof(string));
                _dthardware.Columns.Add("DNS Name", typeof(string));
            }
        }



        public static System.Data.DataTable _dtscantroubleshooting = new System.Data.DataTable();
        /// <summary>
        /// Adds two string columns, category and id, on the first call only.
        /// </summary>
        public async static Task createDTscantroubleshooting()
        {
            if (_dtscantroubleshooting.Columns.Count == 0)
            {
                _dtscantroubleshooting.Columns.Add("category", typeof(string));
                _dtscantroubleshooting.Columns.Add("id", typeof(string));
            }
        }

        public static System.Data.DataTable _dtscanstatus = new System.Data.DataTable();
        /// <summary>
        /// Adds twelve string columns on the first call only. Scan Date is text here, so it sorts
        /// by characters rather than chronologically.
        /// </summary>
        public async static Task createDTscanstatus()
        {
            if (_dtscanstatus.Columns.Count == 0)
            {
                _dtscanstatus.Columns.Add("Troubleshoot", typeof(string));
                _dtscanstatus.Columns.Add("Host", typeof(string));
                _dtscanstatus.Columns.Add("HostIP", typeof(string));
                _dtscanstatus.Columns.Add("MAC Address", typeof(string));
                _dtscanstatus.Columns.Add("OS", typeof(string));
                _dtscanstatus.Columns.Add("Host Description", typeof(string));
                _dtscanstatus.Columns.Add("Credentialed Scan", typeof(string));
                _dtscanstatus.Columns.Add("Scan Status", typeof(string));
                // New rows show "No Testplan Loaded" until a value is assigned to this column.
                _dtscanstatus.Columns.Add("In Testplan?", typeof(string)).DefaultValue = "No Testplan Loaded";
                _dtscanstatus.Columns.Add("Report Name", typeof(string));
                _dtscanstatus.Columns.Add("Scan Date", typeof(string));
                _dtscanstatus.Columns.Add("Scan Info", typeof(string));
            }
        }

        public static System.Data.DataTable _dthostinfo = new System.Data.DataTable();
        /// <summary>
        /// Long layout: each row pairs a Hostname with one Field name and its Value. A host with
        /// five fields therefore takes five rows, and new fields need no schema change.
        /// </summary>
        public async static Task createDThostinfo()
        {
            if (_dthostinfo.Columns.Count == 0)
            {
                _dthostinfo.Columns.Add("Hostname", typeof(string));
                _dthostinfo.Columns.Add("Field", typeof(string));
                _dthostinfo.Columns.Add("Value", typeof(string));
            }
        }

    }
}
