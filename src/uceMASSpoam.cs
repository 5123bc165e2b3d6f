/*
 * Imports an eMASS POA&M Excel workbook into the static _dtpoam table, then flattens it into one
 * row per POA&M ID in DataTables._dtemasspoam. On load, the saved file is re-imported when the
 * auto-load setting is on. The control also subscribes to the style-change and reload events. The
 * path editor's buttons either clear both tables, open a menu of previous files that is handed
 * LoadPOAMFile, or open a file dialog that calls LoadPOAMFile. LoadPOAMFile runs ImportPOAM before
 * DataTablesLoad.loadeMASSpoam and poamStatus, so those see the freshly filled table. ImportPOAM
 * reads the header row, fills blank IDs down, adds derived columns, groups rows by ID and merges
 * each item's milestone rows into one text field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using NessViewer.Properties;

namespace NessViewer
{
    public partial class uceMASSpoam : UserControl
    {
        /// <summary>
        /// Set to true whenever DataTablesLoad raises its reload event.
        /// </summary>
        private bool reload;
        public uceMASSpoam()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The saved file is imported first, and the event hooks and styling follow. This path runs
        /// only ImportPOAM, not loadeMASSpoam or poamStatus, and does not re-save the path.
        /// </summary>
        private async void uceMASSpoam_Load(object sender, EventArgs e)
        {
            // Load prior file
            if (Settings.Default.ucemasspoamload && !string.IsNullOrEmpty(Settings.Default.ucemasspoamfilepath))
            {
                string filepath = Settings.Default.ucemasspoamfilepath;
                uftePOAMpath.Text = filepath;
                await ImportPOAM(filepath);
            }
            // Restyles the control each time the options raise stylechange, so color and font
            // edits apply without reopening it.
            ucOptions.stylechange += async (s, f) =>
            {
                await styleForm();
            };
            DataTablesLoad.reload += (o, f) =>
            {
                reload = true;
            };
            await styleForm(); // style form
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            // The designer leaves the box unchecked, so a saved true raises CheckedChanged here.
            // That writes the same value back and saves it.
            chkboxLoad.Checked = Settings.Default.ucemasspoamload;
        }

        private void uceMASSpoam_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the colors and the font family from the settings. All three labels get bold text
        /// at the base size, and the main heading is then made larger.
        /// </summary>
        private async Task styleForm()
        {
            Style st = new Style();
            st.styleUltraFormattedTextEditor(uftePOAMpath);
            BackColor = Settings.Default.ColorSubTab;
            var fontsize = Settings.Default.FontAllOther.Size;
            foreach (UltraLabel utl in new[] { ulblTitle, ulblMain, ultraLabel2 })
            {
                utl.ForeColor = Settings.Default.ColorTextSubTab;
                utl.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, fontsize, System.Drawing.FontStyle.Bold);
            }
            // ulblMain was already styled in the loop above, so this replaces that font. With a
            // base size of 9, the heading becomes 11-point bold.
            ulblMain.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, fontsize + 2, System.Drawing.FontStyle.Bold);
            chkboxLoad.ForeColor = Settings.Default.ColorTextTab;
            chkboxLoad.Font = Settings.Default.FontAllOther;
        }

        /// <summary>
        /// Persists the auto-load choice at once, so the next load of the control honors it even if
        /// the application closes abruptly.
        /// </summary>
        private void chkboxLoad_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucemasspoamload = chkboxLoad.Checked;
            Settings.Default.Save();
        }

        private async void uftePOAMpath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // Buttons are told apart by Key: "Clear" and "ViewPrevious" are set in the designer.
            // The Browse button has no key and falls to the final branch.
            if (e.Button.Key == "Clear")
            {
                ClearPOAM();
            }
            else if (e.Button.Key == "ViewPrevious")
            {
                var previousPaths = Settings.Default.ucemasspoampreviousFiles;
                // With no saved list, or an empty one, the button does nothing.
                if (previousPaths != null && previousPaths.Count > 0)
                {
                    ContextMenuPreviousItem menu = new ContextMenuPreviousItem(previousPaths, LoadPOAMFile);
                    await menu.ShowMenu(uftePOAMpath);
                }
            }
            else
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog
                {
                    Title = @"Import Navy POA&M eMASS export",
                    CheckFileExists = true,
                    CheckPathExists = true,
                    DefaultExt = "Excel",
                    Filter = @"Excel Files|*.xls;*.xlsx;*.xlsm",
                    FilterIndex = 2,
                    RestoreDirectory = true,
                    ReadOnlyChecked = true,
                    ShowReadOnly = true,
                    Multiselect = false
                };
                // Cancelling the dialog returns before anything is cleared or loaded.
                if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
                await LoadPOAMFile(openFileDialog1.FileName);
                // The folder is remembered only after the load finishes.
                Settings.Default.LastFolderPath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// The order matters. ImportPOAM must fill _dtemasspoam before loadeMASSpoam and poamStatus
        /// read it. The path is saved only after every await completes, so auto-load points at a
        /// file that has been loaded.
        /// </summary>
        private async Task LoadPOAMFile(string fname)
        {
            uftePOAMpath.Text = fname;
            await ImportPOAM(fname);
            await DataTablesLoad.loadeMASSpoam();
            DataTablesLoad.poamStatus();
            Settings.Default.ucemasspoamfilepath = fname;
            Settings.Default.Save();
        }

        /// <summary>
        /// Empties both tables and restores the editor's prompt text. Blanking the saved path means
        /// the next load skips the auto-import even when the checkbox stays on. The previous-files
        /// list is kept.
        /// </summary>
        private void ClearPOAM()
        {
            DataTables._dtemasspoam.Clear();
            _dtpoam.Clear();
            uftePOAMpath.Text = "Select eMASS POA&M ...";
            Settings.Default.ucemasspoamfilepath = string.Empty;
            Settings.Default.Save();
            // Clear Home tab status
            DataTablesLoad.clearPOAMstatus();
        }

        /// <summary>
        /// Static, so the raw sheet data is shared by every instance of the control. Its columns
        /// are rebuilt from the header row on each import.
        /// </summary>
        public static DataTable _dtpoam = new DataTable();
        public static string wksname = "POA&M"; // name of worksheet with POAM data 
        /// <summary>
        /// Zero-based index 6 is the seventh worksheet row. Data rows start at index 7.
        /// </summary>
        public static int wksrowstart = 6; // header row of POAM is 7, but index start at 0
        /// <summary>
        /// Renames only when the old header exists and the new one does not. Renaming onto an
        /// existing name would make DataTable throw a duplicate-name exception. For example, an
        /// older export's "Resources" becomes "Resources Required", which the grouping query reads.
        /// </summary>
        private static void RenameHeader(string newName, string internalName)
        {
            if (_dtpoam.Columns.Contains(newName) && !_dtpoam.Columns.Contains(internalName))
            {
                _dtpoam.Columns[newName].ColumnName = internalName;
            }
        }

        /// <summary>
        /// Returns null for a column the sheet lacks. Field&lt;string&gt; on a missing column
        /// throws, so the query uses this for Summary, Date Identified and Actual Cost, which some
        /// exports omit.
        /// </summary>
        private static string Optional(DataRow row, string column)
        {
            if (!row.Table.Columns.Contains(column)) return null;
            return row.Field<string>(column);
        }

        private async Task ImportPOAM(string fname)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Both tables are cleared before the workbook is opened. A file that fails to load, or
            // has no sheet with that name, leaves them empty.
            DataTables._dtemasspoam.Clear();
            _dtpoam.Clear(); // Clear table
            _dtpoam.Columns.Clear(); // Clear columns from previous imports
            var filepath = fname;
            Workbook wb = excelHandler.loadExcelWorkbook(filepath);
            if (wb == null) return;
            Worksheet wks = wb.Worksheets[wksname];
            if (wks == null) return;
            // The file joins the previous-files list only after its POA&M worksheet has been
            // found.
            PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("ucemasspoampreviousFiles");
            previousItemsHandler.SavePreviousFile(filepath);
            // header row - column name
            foreach (var cell in wks.Rows[wksrowstart].Cells)
            {
                // Each header cell's text becomes a string column. A blank header gets DataTable's
                // default name (Column1, Column2, ...), and the first such column is renamed to ID
                // just below. Two headers with the same text make Columns.Add throw.
                _dtpoam.Columns.Add(cell.GetText(), typeof(string));
            }

            // rename column 
            _dtpoam.Columns["Column1"].ColumnName = "ID";
            RenameHeader("Vulnerability Description", "Control Vulnerability Description"); // older export
            RenameHeader("Resources", "Resources Required");                                // older export

            var colct = _dtpoam.Columns.Count;
            // Reads every row after the header and takes only as many cell values as there are
            // columns, so cells past the header's width are dropped.
            for (var i = wksrowstart + 1; i < wks.Rows.Count(); i++)
            {
                _dtpoam.Rows.Add(wks.Rows[i].Cells.Take(colct).Select(cell => cell.Value).ToArray());
            }

            // Fills blank IDs down from the nearest row above, so milestone continuation rows join
            // their item. IDs "1", "", "", "2" become "1", "1", "1", "2". A DBNull ID reads as ""
            // and also counts as blank. Blank rows before the first ID stay "".
            var lastId = "";
            foreach (DataRow row in _dtpoam.Rows)
            {
                if (row["ID"].ToString() != "")
                {
                    lastId = row.Field<string>("ID");
                }
                else
                {
                    row["ID"] = lastId;
                }
            }

            // These columns are added after the data, so every row starts with DBNull in them.
            // secid, *Open in Test Results and *Comments are not filled in this method.
            _dtpoam.Columns.Add("View in eMASS");
            _dtpoam.Columns.Add("Edit in eMASS");
            _dtpoam.Columns.Add("View CKL");
            _dtpoam.Columns.Add("SELECT");
            _dtpoam.Columns.Add("*Control");
            _dtpoam.Columns.Add("*Control Family");
            _dtpoam.Columns.Add("*Open in Test Results");
            _dtpoam.Columns.Add("*Comments");
            _dtpoam.Columns.Add("secid");
            foreach (DataRow row in _dtpoam.Rows.AsParallel())
            {
                row["View in eMASS"] = "View";
                row["Edit in eMASS"] = "Edit";
                row["View CKL"] = "View CKL";
                row["SELECT"] = false;
                // *Control keeps the text before the first dot, so "AC-2.1" gives "AC-2". With no
                // dot, or a dot in first place, the whole value is kept.
                int dot = row["Controls / APs"].ToString().IndexOf(".", StringComparison.Ordinal);
                if (dot > 0)
                {
                    row["*Control"] = row["Controls / APs"].ToString().Substring(0, dot);
                }
                else
                {
                    row["*Control"] = row["Controls / APs"].ToString();
                }

                // The family is the first two characters, e.g. "AC" from "AC-2.1". Empty controls
                // leave the family as DBNull.
                if (row["Controls / APs"].ToString().Length > 0)
                {
                    row["*Control Family"] = row["Controls / APs"].ToString().Substring(0, 2);
                }
            }

            if (_dtpoam.Columns.Count > 0)
            {
                // Builds the target table's schema only once, on the first import. Later imports
                // reuse the cleared table.
                if (DataTables._dtemasspoam.Columns.Count == 0)
                {
                    DataTables.createDTemasspoam();
                }
                // Groups by the filled-down ID, giving one result per POA&M item. Item fields come
                // from the group's first row, while milestoneData collects the milestone fields
                // from every row in the group.
                var q = from z in _dtpoam.AsEnumerable()
                        group z by z["ID"]
                    into g
                        select new
                        {
                            @select = g.Select(z => z.Field<string>("SELECT")).First(),
                            view = g.Select(z => z.Field<string>("View in eMASS")).First(),
                            edit = g.Select(z => z.Field<string>("Edit in eMASS")).First(),
                            viewckl = g.Select(z => z.Field<string>("View CKL")).First(),
                            inresult = "No CKL found with this vulnerability",
                            poamid = g.Select(z => z.Field<string>("POA&M Item ID")).First(),
                            cvd = g.Select(z => z.Field<string>("Control Vulnerability Description")).First(),
                            control = g.Select(z => z.Field<string>("Controls / APs")).First(),
                            controlnum = g.Select(z => z.Field<string>("*Control")).First(),
                            controlfam = g.Select(z => z.Field<string>("*Control Family")).First(),
                            securitycheck = g.Select(z => z.Field<string>("Security Checks")).First(),
                            poamstatus = g.Select(z => z.Field<string>("POA&M Status")).First(),
                            poamscheduledcompletion = g.Select(z => z.Field<string>("POA&M Scheduled Completion Date")).First(),
                            poamriskacceptancedate = g.Select(z => z.Field<string>("POA&M Requested Risk Accepted Expiration Date")).First(),
                            poamcompletiondate = g.Select(z => z.Field<string>("POA&M Completion Date")).First(),
                            milestoneData = g.Select(z => new
                            {
                                id = z.Field<string>("Milestone ID"),
                                description = z.Field<string>("Milestone Description"),
                                status = z.Field<string>("Milestone Status"),
                                statusComments = z.Field<string>("Milestone Status Comments"),
                                scheduledDate = z.Field<string>("Milestone Scheduled Completion Date"),
                                completionDate = z.Field<string>("Milestone Completion Date")
                            }).ToList(),
                            idsource = g.Select(z => z.Field<string>("Identification Source")).First(),
                            idsourcedetails = g.Select(z => z.Field<string>("Identification Source Details")).First(),
                            office = g.Select(z => z.Field<string>("Office/Org")).First(),
                            resources = g.Select(z => z.Field<string>("Resources Required")).First(),
                            comments = g.Select(z => z.Field<string>("Comments")).First(),
                            rawsev = g.Select(z => z.Field<string>("Raw Severity")).First(),
                            devices = g.Select(z => z.Field<string>("Devices Affected")).First(),
                            mitigations = g.Select(z => z.Field<string>("Mitigations (in-house and in conjunction with the Navy CSSP)")).First(),
                            predisposing = g.Select(z => z.Field<string>("Predisposing Conditions")).First(),
                            severity = g.Select(z => z.Field<string>("Severity")).First(),
                            relevancethreat = g.Select(z => z.Field<string>("Relevance of Threat")).First(),
                            threat = g.Select(z => z.Field<string>("Threat Description")).First(),
                            likelihood = g.Select(z => z.Field<string>("Likelihood")).First(),
                            impact = g.Select(z => z.Field<string>("Impact")).First(),
                            impactdesc = g.Select(z => z.Field<string>("Impact Description")).First(),
                            residual = g.Select(z => z.Field<string>("Residual Risk Level")).First(),
                            recommendations = g.Select(z => z.Field<string>("Recommendations")).First(),
                            resultingresidual = g.Select(z => z.Field<string>("Resulting Residual Risk after Proposed Mitigations")).First(),
                            id = g.Select(z => z.Field<string>("ID")).First(),
                            summary = g.Select(z => Optional(z, "Summary")).First(),
                            dateidentified = g.Select(z => Optional(z, "Date Identified")).First(),
                            actualcost = g.Select(z => Optional(z, "Actual Cost")).First()
                        };
                // For each item, builds one text line per milestone and tracks the latest
                // scheduled milestone date along with its description.
                foreach (var x in q.AsParallel())
                {
                    var lines = new List<string>();
                    DateTime? latestMilestoneDate = null;
                    string milestoneDescriptionForMostRecent = null;
                    DateTime latestCompletionDate = DateTime.MinValue;
                    foreach (var m in x.milestoneData)
                    {
                        var parts = new List<string>();
                        if (!string.IsNullOrWhiteSpace(m.id)) parts.Add("ID: " + m.id);
                        if (!string.IsNullOrWhiteSpace(m.description)) parts.Add("Description: " + m.description);
                        if (!string.IsNullOrWhiteSpace(m.status)) parts.Add("Status: " + m.status);
                        if (!string.IsNullOrWhiteSpace(m.statusComments)) parts.Add("Status Comments: " + m.statusComments);

                        if (!string.IsNullOrWhiteSpace(m.scheduledDate))
                        {
                            parts.Add("Scheduled Date: " + m.scheduledDate);
                            // Takes the first m/d/yyyy-shaped substring and parses it with the
                            // current culture. A date written in another shape is still shown in
                            // the text but is not counted toward the latest date.
                            var match = System.Text.RegularExpressions.Regex.Match(m.scheduledDate.Trim(), @"\d{1,2}\/\d{1,2}\/\d{4}");
                            if (match.Success && DateTime.TryParse(match.Value, out DateTime parsedDate))
                            {
                                // The comparison is strict, so when two milestones share the
                                // latest date, the first one's description is kept.
                                if (parsedDate > latestCompletionDate)
                                {
                                    latestCompletionDate = parsedDate;
                                    milestoneDescriptionForMostRecent = m.description?.Trim();
                                }
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(m.completionDate)) parts.Add("Completion Date: " + m.completionDate);

                        // A milestone with only ID 3 and status Completed yields "ID: 3; Status:
                        // Completed;". A milestone whose fields are all blank adds no line.
                        if (parts.Any()) lines.Add(string.Join("; ", parts) + ";");
                    }

                    // The MinValue sentinel means no scheduled date parsed, and the
                    // latest-milestone column then stays null.
                    if (latestCompletionDate != DateTime.MinValue)
                    {
                        latestMilestoneDate = latestCompletionDate;
                    }

                    // Lines are joined with CRLF, so the cell shows one milestone per line.
                    string milestoneMerged = lines.Any() ? string.Join("\r\n", lines) : string.Empty;
                    DateTime? parsedScheduled = null, parsedRisk = null, parsedCompletion = null;
                    // Each POA&M date stays null when the text is blank or does not parse, instead
                    // of failing the row.
                    if (!string.IsNullOrWhiteSpace(x.poamscheduledcompletion) && DateTime.TryParse(x.poamscheduledcompletion, out var p1))
                        parsedScheduled = p1;

                    if (!string.IsNullOrWhiteSpace(x.poamriskacceptancedate) && DateTime.TryParse(x.poamriskacceptancedate, out var p2))
                        parsedRisk = p2;

                    if (!string.IsNullOrWhiteSpace(x.poamcompletiondate) && DateTime.TryParse(x.poamcompletiondate, out var p3))
                        parsedCompletion = p3;


                    // Values are positional and must follow _dtemasspoam's column order. The
                    // security-check column keeps the text before the first "r", so
                    // "V-12345r1_rule" gives "V-12345". Null or empty input gives "".
                    DataTables._dtemasspoam.Rows.Add(
                        x.select,
                        x.view,
                        x.edit,
                        x.viewckl,
                        x.inresult,
                        "None",
                        "None",
                        "None",
                        "No",
                        x.poamid,
                        x.cvd,
                        x.control,
                        x.controlnum,
                        x.controlfam,
                        x.securitycheck,
                        x.poamstatus,
                        parsedScheduled, parsedRisk, parsedCompletion,
                        lines.Any() ? milestoneMerged : "No milestones found",
                        x.idsource,
                        x.idsourcedetails,
                        x.office,
                        x.resources,
                        x.comments,
                        x.rawsev,
                        x.devices,
                        x.mitigations,
                        x.predisposing,
                        x.severity,
                        x.relevancethreat,
                        x.threat,
                        x.likelihood,
                        x.impact,
                        x.impactdesc,
                        x.residual,
                        x.recommendations,
                        x.resultingresidual,
                        x.id,
                        "",
                        x.securitycheck == null ? "" : x.securitycheck == "" ? "" : x.securitycheck.IndexOf("r", StringComparison.Ordinal) >= 0 ? x.securitycheck.Substring(0, x.securitycheck.IndexOf("r", StringComparison.Ordinal)) : x.securitycheck,
                        latestMilestoneDate, // MS latest completion
                        milestoneDescriptionForMostRecent,
                        x.summary,
                        x.dateidentified,
                        x.actualcost);
                }
            }

            // Resets the wait cursor set at the start once every row has been added.
            Cursor.Current = Cursors.Default;
        }
    }
}
