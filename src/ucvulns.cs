/*
 * Shows the vulnerability rows from DataTables._dtvulns in an UltraGrid and lets the user filter,
 * group, restyle, reload layouts and export them. Choosedata is the hub. When the GROUP box is
 * unchecked, it puts a text RowFilter on _dtvulns and binds that table. When the box is checked,
 * it rebuilds DataTables._dtanalyze from the grid's filtered rows, one row per plugin key, and
 * binds that instead. Every layout save, restore and filter-state call to Style uses the key Name,
 * or Name plus "_grouped" in grouped mode, so the two views keep separate layouts. The reload
 * flag, the filter box text and the checkbox state are shared by the event handlers and decide
 * what Choosedata rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using NessViewer.GridFunctions.GridSorting;
using NessViewer.Properties;
using NessViewer.Resources;

namespace NessViewer
{
    public sealed partial class ucvulns : UserControl
    {
        public ucvulns()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text filter lives on the shared table's DefaultView rather than on the grid, so it
        /// is removed when the control is hidden and put back when it is shown again.
        /// </summary>
        private void ucvulns_VisibleChanged(object sender, EventArgs e)
        {
            //filter text here         
            if (Visible)
            {
                // reload is only ever set to true, so after the first DataTablesLoad.reload event
                // every later show rebuilds through Choosedata instead of only refiltering.
                if (reload)
                {
                    Choosedata();
                }
                else
                {
                    // The grouped table was built with the filter already applied, so only the
                    // ungrouped view needs its filter put back here.
                    if (!chkboxGroup.Checked)
                    {
                        ApplyDTFilter();
                    }
                }
            }
            else
            {
                DataTables._dtvulns.DefaultView.RowFilter = null;
            }
        }

        /// <summary>
        /// Set by the DataTablesLoad.reload subscription in ucvulns_Load; read by
        /// ucvulns_VisibleChanged.
        /// </summary>
        private bool reload = false;
        /// <summary>
        /// Runs in order: it awaits the analyze table, binds _dtvulns (which raises
        /// InitializeLayout), subscribes to the external events, styles the control, and only then
        /// hooks the filter box. The placeholder text is assigned before TextChanged is subscribed,
        /// so this first assignment does not start a filter rebuild.
        /// </summary>
        private async void ucvulns_Load(object sender, EventArgs e)
        {
            await DataTables.createDTanalyze();
            //styleform
            //load data into grid
            ultraGrid1.DataSource = DataTables._dtvulns;

            //reload grid here
            DataTablesLoad.reload += (o, f) => reload = true;
            // A style change restyles the control and resets the filter box to the placeholder. By
            // then TextChanged is hooked, so the reset also runs filterTextChanged. ApplyDTFilter
            // reads the placeholder as "no filter".
            ucOptions.stylechange += async (s, f) => await styleForm();
            await styleForm();
            //filter
            ufteFilter.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = LocalizableStrings.Filter_grid_;
            ufteFilter.TextChanged += filterTextChanged;

            //Padding***
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            //save grid as xml
            ultraGrid1.AfterColPosChanged += saveGridAsXML;
            // Moving columns and changing the sort both persist the layout under the current
            // mode's key.
            ultraGrid1.AfterSortChange += saveGridAsXML;
            ultraGrid1.AfterRowFilterChanged += afterRowFilterChanged;
        }
        /// <summary>
        /// Runs synchronously and returns an already completed task, so the awaits on it finish at
        /// once. Besides colors and fonts from Settings, it puts the filter box back to its gray
        /// placeholder text, which drops any typed filter.
        /// </summary>
        private Task styleForm()
        {
            BackColor = Settings.Default.ColorBackground;
            ufteFilter.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = LocalizableStrings.Filter_grid_;
            //appearance
            cmboLayout.Font = Settings.Default.FontAllOther;
            cmboLayout.BackColor = Settings.Default.ColorChecklistBackground;
            cmboLayout.ForeColor = Settings.Default.ColorChecklistText;

            chkboxGroup.ForeColor = Settings.Default.ColorTextTab;
            chkboxGroup.Font = Settings.Default.FontAllOther;

            Style style = new Style();
            style.applyPreset(ultraGrid1);
            style.styleUltraFormattedTextEditor(ufteFilter);
            foreach (var b in new List<Infragistics.Win.Misc.UltraButton> { ubtnOpenView, ubtnSaveView})
            {
                style.styleButton(b);
            }
            ultraFormattedLinkLabel1.LinkAppearance.ForeColor = Settings.Default.ColorLinkAppearance;
            return Task.CompletedTask;
        }
        /// <summary>
        /// Runs whenever the grid binds a data source, including each switch between _dtvulns and
        /// _dtanalyze. The layout key follows the checkbox, so the grouped table gets its own saved
        /// layout. The columns below are read by key in whichever table is bound; only "Scan Date"
        /// is checked with Exists first.
        /// </summary>
        private async void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var initializedGrid = (UltraGrid)sender;
            string layoutName = Name;
            if (chkboxGroup.Checked)
            {
                layoutName = layoutName + "_grouped";
            }

            Style style = new Style();
            style.gridIntializeLayout(initializedGrid, layoutName, ubtnColumnchoose, ubtnClrfilters);

            //set options for links
            initializedGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            //set some columns as links
            var band = e.Layout.Bands[0];
            // These three columns are drawn through the shared formatted link label, so their
            // HTML-like cell text shows as links.
            band.Columns["PluginID"].EditorComponent = ultraFormattedLinkLabel1;
            band.Columns["Exploit Framework"].EditorComponent = ultraFormattedLinkLabel1;
            band.Columns["CVE"].EditorComponent = ultraFormattedLinkLabel1;
            if (e.Layout.Bands[0].Columns.Exists("Scan Date"))
            {
                // The Scan Date column's editor is cast to DateTimeEditor so its drop-down button
                // can be hidden.
                var scanDateEditor = (Infragistics.Win.DateTimeEditor)e.Layout.Bands[0].Columns["Scan Date"].Editor;
                scanDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            }
            //set sort comparer for DOD Severity
            var firstBand = ultraGrid1.DisplayLayout.Bands[0];
            // The severity columns use the project's own comparer and Host IP uses an IP comparer,
            // replacing the grid's default comparison for these columns.
            firstBand.Columns["DOD Severity"].SortComparer = new MySortComparer();
            firstBand.Columns["Nessus Severity"].SortComparer = new MySortComparer();
            firstBand.Columns["Host IP"].SortComparer = new IPColumnSortComparer("Host IP");
        }
        /// <summary>
        /// Static, because one handler serves the separate editor that ultraGrid1_InitializeRow
        /// creates for each qualifying row.
        /// </summary>
        private static void viewPoamButton_Click(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Get the active cell from the context
            UltraGridCell cell = (UltraGridCell)e.Context;

            // The plain ID column is read; PluginID itself is shown through the link editor. The
            // grouped table has no plain column, so its link markup is stripped instead.
            bool grouped = cell.Row.Cells.Exists("PluginName");
            // The pattern removes every angle-bracket tag. For example, "<b>19506</b>" becomes
            // "19506".
            var pluginID = grouped ? System.Text.RegularExpressions.Regex.Replace(cell.Row.Cells["PluginID"].Text, "<[^>]*>", "")
                : cell.Row.Cells["PluginIDNoURL"].Text;
            // The two tables spell the name column differently: "PluginName" when grouped and
            // "Plugin Name" when ungrouped.
            var pluginName = cell.Row.Cells[grouped ? "PluginName" : "Plugin Name"].Text;

            var form = new popupPOAM(pluginID, pluginName);
            form.ShowDialog();
        }
        /// <summary>
        /// Also called with null arguments after the column chooser closes. The arguments are
        /// ignored, and the key is worked out again from the checkbox on each call.
        /// </summary>
        private void saveGridAsXML(object sender, EventArgs e)
        {
            Style style = new Style();
            string layoutName = Name;
            if (chkboxGroup.Checked)
            {
                layoutName = layoutName + "_grouped";
            }
            style.SaveGridAsXML(ultraGrid1, layoutName);
        }
        /// <summary>
        /// Lets Style record the new filters under the current mode's key and update the
        /// clear-filters button.
        /// </summary>
        private void afterRowFilterChanged(object sender, EventArgs e)
        {
            Style style = new Style();
            string layoutName = Name;
            if (chkboxGroup.Checked)
            {
                layoutName = layoutName + "_grouped";
            }
            style.afterRowFilterChanged(ultraGrid1, layoutName, ubtnClrfilters);
        }
        /// <summary>
        /// Runs for each row as it is initialized. It does two independent things: an optional
        /// long-output highlight and a POA&amp;M button.
        /// </summary>
        private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (Settings.Default.HighlightOverExcelLimit)
            {
                // Only text longer than 32764 characters is colored. For example, a
                // 32765-character output is highlighted and a 32764-character one is not.
                if (e.Row.Cells["PluginOutput"].Text.Length > 32764)
                {
                    e.Row.Cells["PluginOutput"].Appearance.BackColor = Settings.Default.ColorExcelLimit;
                }
            }
            //route to poam table
            if (uceMASSpoam._dtpoam.Rows.Count > 0)
            {
                // Any status other than the three fixed strings counts, including an empty one.
                // For example, "No POA&M Loaded" gets no button.
                string cellText = e.Row.Cells["eMASS POA&M Status"].Text;
                if (cellText != "No POA&M Loaded" && cellText != "No POA&M required per business rules" && cellText != "POA&M required")
                {
                    // Each qualifying row gets its own editor, whose button opens popupPOAM
                    // through viewPoamButton_Click.
                    var editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
                    var btn = new Infragistics.Win.UltraWinEditors.EditorButton();
                    btn.Text = "View POA&M";
                    editor.ButtonsLeft.Add(btn);

                    e.Row.Cells["eMASS POA&M Status"].EditorComponent = editor;
                    editor.EditorButtonClick += viewPoamButton_Click;
                }
            }
        }
        /// <summary>
        /// Only the six remediation columns are handled. The plan entry is edited first and the
        /// plan is then reloaded from the path in Settings. Only after that is the Nessus data
        /// refreshed from the plan, so the refresh sees the edit. UltraGrid1_DoubleClickCell writes
        /// the cell value, so an edit made in the popup also reaches this handler.
        /// </summary>
        private async void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            string key = e.Cell.Column.Key;
            if (key == "Remediation Action" || key == "Remediation Category" || key == "Remediation ECD" || key == "Remediation POC" || key == "Remediation Details" || key=="Mitigation")
            {
                // The plan is keyed by the plain plugin ID column, not by the linked PluginID
                // text.
                string pluginId = e.Cell.Row.Cells["PluginIDNoURL"].Text;
                string value = e.Cell.Text;
                //find in remediation plan
                ucRemediationPlan.editRemediationItem(pluginId, key, value);
                await ucRemediationPlan.loadRemediationPlan(Settings.Default.ucRemediationPlanPath);
                //find in vulnerabilities
                await DataTablesLoad.updateNessusRemediationPlan();
            }

        }
        /// <summary>
        /// Escapes text for a DataView RowFilter LIKE pattern. A single quote is doubled so it
        /// cannot end the string literal. The characters [, ], * and % are wrapped in brackets so
        /// they match literally instead of acting as wildcards. For example, 50% off's becomes
        /// 50[%] off''s.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            var sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\'':
                        sb.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// The filter is cleared before the new one is built, so stale text never lingers. The
        /// placeholder text or null means no filter at all.
        /// </summary>
        private void ApplyDTFilter()
        {
            DataTables._dtvulns.DefaultView.RowFilter = null;
            if (!(ufteFilter.Text == LocalizableStrings.Filter_grid_ || ufteFilter.Text == null))
            {
                string filterText = EscapeFilterValue(ufteFilter.Text);
                // Each column gets a contains-match on both sides, joined with "or". For example,
                // typing ssl gives "[Plugin Name] Like '%ssl%' or Description Like '%ssl%' …"
                // across five columns. The brackets are needed because the column name has a
                // space.
                DataTables._dtvulns.DefaultView.RowFilter =
                    "[Plugin Name] Like '%" + filterText + "%' or Description Like '%" + filterText +
                    "%' or PluginOutput Like '%" + filterText + "%' or Solution Like '%" + filterText +
                    "%' or Synopsis Like '%" + filterText + "%'";
            }
        }

        private void ChkboxGroup_CheckedChanged(object sender, EventArgs e)
        {
            //grouping
            if (DataTables._dtvulns != null)
            {
                // The table is only null before the data has been created, and no rebuild is
                // attempted in that case.
                Choosedata();
            }
        }

        /// <summary>
        /// In ungrouped mode the filter is set before the table is bound. Both modes then give the
        /// grid to ucGenerateReports.UgVulns and refresh the group-by prompt for whichever table is
        /// now bound.
        /// </summary>
        private void Choosedata()
        {
            if (chkboxGroup.Checked)
            {
                Loadgroupdatanew();
            }
            else
            {
                //filter current data
                ApplyDTFilter();     
                Loadxmldata();
            }
            ucGenerateReports.UgVulns = ultraGrid1;
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);
        }

        /// <summary>
        /// Each text change waits 100 ms and then rebuilds, with no cancellation. Typing three
        /// characters quickly therefore runs Choosedata three times, and each run reads the box
        /// text as it is at that moment.
        /// </summary>
        private async void filterTextChanged(object sender, EventArgs e)
        {
            await Task.Delay(100);
            if (DataTables._dtvulns != null)
            {
                Choosedata();
            }
        }
        /// <summary>
        /// Emptying the box also raises TextChanged, so a delayed rebuild follows the immediate
        /// Choosedata call below.
        /// </summary>
        private void ufteFilter_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            ufteFilter.Text = "";
            Style style = new Style();
            style.columnsFiltered(ultraGrid1, ubtnClrfilters);
            Choosedata();
        }
        /// <summary>
        /// Clears the placeholder when the box gains focus. That change to empty text also raises
        /// filterTextChanged.
        /// </summary>
        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            if (ufteFilter.Text == LocalizableStrings.Filter_grid_)
            {
                Style style = new Style();
                style.styleUltraFormattedTextEditor(ufteFilter);
                ufteFilter.Text = "";
            }
        }
        /// <summary>
        /// The list is rebuilt from the embedded layout resources on every click, and the namespace
        /// prefix is stripped. For example, a resource
        /// NessViewer.Resources.DisplayLayouts.Default.xml appears as Default.xml.
        /// </summary>
        private void CmboLayout_Click(object sender, EventArgs e)
        {
            //get all layouts
            var assembly = Assembly.GetExecutingAssembly();
            var displayLayouts = assembly.GetManifestResourceNames()
              .Where(name => name.StartsWith("NessViewer.Resources.DisplayLayouts"))
              .Select(layout => layout.Replace("NessViewer.Resources.DisplayLayouts.", ""))
              .ToList();
            cmboLayout.DataSource = displayLayouts;
        }
        /// <summary>
        /// Unchecking the group box first raises ChkboxGroup_CheckedChanged, so the ungrouped table
        /// is bound before a layout meant for it is loaded.
        /// </summary>
        private void CmboLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            //uncheck grouping
            chkboxGroup.Checked = false;
            string layoutName = cmboLayout.Text;

            // The resource name is the prefix plus the shown text, so the text must match an
            // embedded resource name exactly; any other text loads nothing.
            using (Stream stream = GetType().Assembly.GetManifestResourceStream("NessViewer.Resources.DisplayLayouts." + layoutName))
            {
                if (stream == null) { return; }
                ultraGrid1.DisplayLayout.LoadFromXml(stream);
            }
            Style style = new Style();

            // The loaded layout replaces the band settings, so the click action, link editors,
            // sort comparers and multi-line cells are set again here, matching what
            // ultraGrid1_InitializeLayout sets.
            ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            //set some columns as links
            ultraGrid1.DisplayLayout.Bands[0].Columns["PluginID"].EditorComponent = ultraFormattedLinkLabel1;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Exploit Framework"].EditorComponent = ultraFormattedLinkLabel1;
            ultraGrid1.DisplayLayout.Bands[0].Columns["CVE"].EditorComponent = ultraFormattedLinkLabel1;
            var band = ultraGrid1.DisplayLayout.Bands[0];
            band.Columns["DOD Severity"].SortComparer = new MySortComparer();
            band.Columns["Nessus Severity"].SortComparer = new MySortComparer();
            //set some preferences options
            style.applyPreset(ultraGrid1);
            ultraGrid1.DisplayLayout.Bands[0].Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
        }
        /// <summary>
        /// A null filter text is read as "no filter" by both filter builders. The change also
        /// raises TextChanged, which rebuilds the data. Grid column filters are cleared through
        /// Style under the current mode's key.
        /// </summary>
        private void UbtnClrfilters_Click(object sender, EventArgs e)
        {
            cmboLayout.Text = "";
            ufteFilter.Text = null;
            //clear filters using Style class
            string layoutName = Name;
            if (chkboxGroup.Checked)
            {
                layoutName = layoutName + "_grouped";
            }
            Style style = new Style();
            style.clearAllGridFilters(ultraGrid1, layoutName, ubtnClrfilters);
        }
        private void UbtnExprtexcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is currently bound and displayed, grouped or not.
            excelHandler.saveGridToExcel(ultraGrid1);
        }
        private void UbtnColumnchoose_Click(object sender, EventArgs e)
        {
            //Open popup window to hide/show grid columns
            ColumnChooserDialog ccd = Style.colChooserDialog(ultraGrid1);
            // The chooser is shown non-modally. Its closing event is where the column button state
            // is updated and the layout is saved.
            ccd.FormClosing += ColumnChoose_FormClosing;
            ccd.Show();
        }
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            Style style = new Style();
            style.columnsHidden(ultraGrid1, ubtnColumnchoose);
            saveGridAsXML(null, null);
        }
        private void UltraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Edits the cell text in a modal popup. PopupText is then written back as the cell
            // value, which for the remediation columns goes on to ultraGrid1_AfterCellUpdate.
            PopupForm frm = new PopupForm(e.Cell.Text, null);
            frm.ShowDialog();
            e.Cell.Value = frm.PopupText;
        }
        /// <summary>
        /// Binds the ungrouped table under a wait cursor and turns on multi-line cells for its
        /// band.
        /// </summary>
        private void Loadxmldata()
        {
            //load data into grid
            Cursor.Current = Cursors.WaitCursor;
            ultraGrid1.DataSource = DataTables._dtvulns;
            ultraGrid1.DisplayLayout.Bands[0].Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds the grouped view from the rows that pass the grid's own column filters, with the
        /// text filter taken off first.
        /// </summary>
        private void Loadgroupdatanew()
        {
            //load column values in column object
            //dont remove this, this is used in linq query
            // The ungrouped text filter comes off first: every row is grouped, and the grouped
            // table gets the box's filter below.
            DataTables._dtvulns.DefaultView.RowFilter = null;
            // Binding _dtvulns here makes Bands[0] and Rows refer to the ungrouped columns and
            // rows, which the grouping reads.
            ultraGrid1.DataSource = DataTables._dtvulns;
            DataTables._dtanalyze.Clear();
            // Column objects are looked up once and passed to GetCellValue for every row.
            var band = ultraGrid1.DisplayLayout.Bands[0];
            var pluginId = band.Columns["PluginID"];
            var hostname = band.Columns["Hostname"];
            var hostIp = band.Columns["Host IP"];
            var os = band.Columns["OS"];
            var severity = band.Columns["DOD Severity"];
            var nessusSeverity = band.Columns["Nessus Severity"];
            var stigSeverity = band.Columns["STIG Severity"];
            var pluginName = band.Columns["Plugin Name"];
            var description = band.Columns["Description"];
            var pluginoutput = band.Columns["PluginOutput"];
            var synopsis = band.Columns["Synopsis"];
            var solution = band.Columns["Solution"];
            var publicationDate = band.Columns["Publication Date"];
            var publicationDateDays = band.Columns["Days Since Publication"];
            var modificationDate = band.Columns["Modification Date"];
            var modificationDateDays = band.Columns["Days Since Modification"];
            var emasspoam = band.Columns["eMASS POA&M Status"];
            var exploitframework = band.Columns["Exploit Framework"];
            var CVE = band.Columns["CVE"];
            var port = band.Columns["Port"];
            var externalreference = band.Columns["External Reference"];
            var reportName = band.Columns["Report Name"];
            //get string for multi value cells depends on the checkbox tick
            string sepchar = Settings.Default.GroupSeparator;
            if (Settings.Default.GroupSepCR)
            {
                sepchar = sepchar + "\r\n";
            }
            //linq 2 object
            var groupedRows = from r in ultraGrid1.Rows.GetFilteredInNonGroupByRows().AsEnumerable()
                              group r by
                              new
                              {
                                  // The grouping key has ten fields, not only the plugin ID. Two
                                  // rows with the same plugin ID but, for example, different
                                  // Solution text end up in separate grouped rows.
                                  pluginid = r.GetCellValue(pluginId),
                                  severity = r.GetCellValue(severity),
                                  nessusseverity = r.GetCellValue(nessusSeverity),
                                  stigseverity = r.GetCellValue(stigSeverity),
                                  pluginname = r.GetCellValue(pluginName),
                                  description = r.GetCellValue(description),
                                  synopsis = r.GetCellValue(synopsis),
                                  solution = r.GetCellValue(solution),
                                  publicationdate = r.GetCellValue(publicationDate),
                                  modificationdate = r.GetCellValue(modificationDate)
                              } into s
                              select new
                              {
                                  // totalhosts counts distinct host names, but the hostname and IP
                                  // lists are joined without removing duplicates. For hosts A, A,
                                  // B with ";" this gives totalhosts 2 and hostname "A;A;B". OS,
                                  // output and port are grouped by value and list the hosts that
                                  // share each value, for example "Windows - A, B; \r\nLinux - C".
                                  // The day counts and the POA&M status come from the first row of
                                  // each group.
                                  pluginid = s.Key.pluginid,
                                  severity = s.Key.severity,
                                  nessusseverity = s.Key.nessusseverity,
                                  stigseverity = s.Key.stigseverity,
                                  pluginname = s.Key.pluginname,
                                  description = s.Key.description,
                                  synopsis = s.Key.synopsis,
                                  solution = s.Key.solution,
                                  publicationdate = s.Key.publicationdate,
                                  modificationdate = s.Key.modificationdate,
                                  totalhosts = s.Select(z => z.GetCellValue(hostname).ToString()).Distinct().Count(),
                                  hostname = String.Join(sepchar, s.Select(z => z.GetCellValue(hostname))),
                                  hostIp = String.Join(sepchar, s.Select(z => z.GetCellValue(hostIp))),
                                  os = string.Join("; \r\n", (s.GroupBy(h => h.GetCellValue(os))).Select(r => r.Key + " - " + string.Join(", ", r.Select(v => v.GetCellValue(hostname))))),
                                  pluginoutput = string.Join("; \r\n", (s.GroupBy(h => h.GetCellValue(pluginoutput))).Select(r => string.Join(", ", r.Select(v => v.GetCellValue(hostname))) + " - " + r.Key)),
                                  publicationDateDays = s.Select(z => z.GetCellValue(publicationDateDays)).FirstOrDefault(),
                                  modificationDateDays = s.Select(z => z.GetCellValue(modificationDateDays)).FirstOrDefault(),
                                  emasspoam = s.Select(z => z.GetCellValue(emasspoam)).FirstOrDefault(),
                                  exploitframework = string.Join(sepchar, (s.Select(z => z.GetCellValue(exploitframework)).Distinct()).ToList()),
                                  cvereference = string.Join(sepchar, (s.Select(z => z.GetCellValue(CVE)).Distinct()).ToList()),
                                  port = String.Join("; \r\n", (s.GroupBy(h => h.GetCellValue(port))).Select(r => string.Join(", ", r.Select(v => v.GetCellValue(hostname))) + " - " + r.Key)),
                                  externalreference = string.Join(sepchar, (s.Select(z => z.GetCellValue(externalreference)).Distinct()).ToList()),
                                  reportname = string.Join(sepchar, (s.Select(z => z.GetCellValue(reportName)).Distinct()).ToList())
                              };
            //process result

            foreach (var j in groupedRows.ToList())
            {
                var plugid = j.pluginid;
                var hostnames = j.hostname;
                var hostIps = j.hostIp;
                var oss = j.os;
                var severities = j.severity;
                var nessusseverity = j.nessusseverity;
                var stigSeverities = j.stigseverity;
                var pluginNames = j.pluginname;
                var totalhosts = j.totalhosts;
                var descriptions = j.description;
                var pluginOutput = j.pluginoutput;
                var synopses = j.synopsis;
                var solutions = j.solution;
                var publicationDates = j.publicationdate;
                var publicationDatedays = j.publicationDateDays;
                var modificationDates = j.modificationdate;
                var modificationDatedays = j.modificationDateDays;
                var emassPoam = j.emasspoam;
                var exploitframeworks = j.exploitframework;
                var CVEs = j.cvereference;
                var ports = j.port;
                var externalreferences = j.externalreference;
                var reportNames = j.reportname;

                //load result in the datatable
                DataTables._dtanalyze.Rows.Add(plugid, hostnames, hostIps, oss, severities, nessusseverity, stigSeverities, pluginNames, Convert.ToInt32(totalhosts), descriptions, pluginOutput, synopses, solutions, publicationDates, Convert.ToInt32(publicationDatedays), modificationDates, Convert.ToInt32(modificationDatedays.ToString()), emassPoam, exploitframeworks, CVEs, ports, externalreferences, reportNames);
            }
            // The grouped table uses the column name PluginName without a space, unlike the
            // ungrouped filter.
            DataTables._dtanalyze.DefaultView.RowFilter = null;
            if (!(ufteFilter.Text == LocalizableStrings.Filter_grid_ || ufteFilter.Text == null))
            {
                string filterText = EscapeFilterValue(ufteFilter.Text);
                DataTables._dtanalyze.DefaultView.RowFilter =
                    "PluginName Like '%" + filterText + "%' or PluginOutput Like '%" + filterText + "%' or Description Like '%" + filterText + "%' or Solution Like '%" + filterText + "%' or Synopsis Like '%" + filterText + "%'";
            }

            // Binding the grouped table raises InitializeLayout with the "_grouped" layout key.
            ultraGrid1.DataSource = DataTables._dtanalyze;
        }
        private void UbtnSaveView_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog()
            {
                Filter = LocalizableStrings.ucvulns_UbtnSaveView_Click_Display_Layout___xml,
                Title = LocalizableStrings.ucvulns_UbtnSaveView_Click_Save_an_Image_File
            };
            // An empty FileName means the dialog was cancelled.
            sf.ShowDialog();
            if (sf.FileName != "")
            {
                // Writes the layout to the file the user chose. This is separate from the
                // automatic save under the mode key that saveGridAsXML does.
                ultraGrid1.DisplayLayout.SaveAsXml(sf.FileName);
            }
        }

        /// <summary>
        /// Multiselect is on, but only FileName, the first selected file, is loaded.
        /// </summary>
        private void UbtnOpenView_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Title = LocalizableStrings.ucvulns_UbtnOpenView_Click_Browse_Display_Layouts,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "xml",
                Filter = LocalizableStrings.ucvulns_UbtnOpenView_Click_Display_Layouts____xml____xml,
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };
            //Only continue when the user confirms the dialog
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            //Load the XML file
            ultraGrid1.DisplayLayout.LoadFromXml(openFileDialog.FileName);

            //excel style filter
            UltraGridFilterUIProvider uigFilter = new UltraGridFilterUIProvider();
            // After the file is loaded, the Excel-style filter UI, the copy permission, the link
            // editors and the sort comparers are attached again. Style then refreshes the states
            // of the column and filter buttons.
            ultraGrid1.DisplayLayout.Override.FilterUIProvider = uigFilter;
            ultraGrid1.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            //set options for links
            ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            //set some columns as links
            ultraGrid1.DisplayLayout.Bands[0].Columns["PluginID"].EditorComponent = ultraFormattedLinkLabel1;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Exploit Framework"].EditorComponent = ultraFormattedLinkLabel1;
            ultraGrid1.DisplayLayout.Bands[0].Columns["CVE"].EditorComponent = ultraFormattedLinkLabel1;
            var band = ultraGrid1.DisplayLayout.Bands[0];
            band.Columns["DOD Severity"].SortComparer = new MySortComparer();
            band.Columns["Nessus Severity"].SortComparer = new MySortComparer();
            Style style = new Style();
            style.applyPreset(ultraGrid1);
            style.columnsHidden(ultraGrid1, ubtnColumnchoose);
            style.columnsFiltered(ultraGrid1, ubtnClrfilters);
            ultraGrid1.DisplayLayout.Bands[0].Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
        }
        private void ubtnExportXML_Click(object sender, EventArgs e)
        {
            // Export works only on the ungrouped table, whose plain columns PluginIDNoURL and
            // ExploitNoURL hold IDs without link markup.
            if (chkboxGroup.CheckState == CheckState.Unchecked)
            {
                SaveFileDialog saveFile = new SaveFileDialog
                {
                    Filter = @"XML|*.xml",
                    Title = @"Save output to XML"
                };
                saveFile.ShowDialog();
                if (saveFile.FileName == "")
                {
                    return;
                }
                //wait cursor
                Cursor.Current = Cursors.WaitCursor;
                // Only rows that pass the grid's current filters are exported, as one item element
                // per row.
                var rows = ultraGrid1.Rows.GetFilteredInNonGroupByRows();

                var hostIp = ultraGrid1.DisplayLayout.Bands[0].Columns["Host IP"];
                var hostName = ultraGrid1.DisplayLayout.Bands[0].Columns["Hostname"];
                var hostDescription = ultraGrid1.DisplayLayout.Bands[0].Columns["Host Description"];
                var macAddress = ultraGrid1.DisplayLayout.Bands[0].Columns["MAC Address"];
                var dnsName = ultraGrid1.DisplayLayout.Bands[0].Columns["DNS Name"];
                var netbios = ultraGrid1.DisplayLayout.Bands[0].Columns["NetBIOS"];
                var osVersion = ultraGrid1.DisplayLayout.Bands[0].Columns["OS"];
                var pluginId = ultraGrid1.DisplayLayout.Bands[0].Columns["PluginIDNoURL"];
                var severity = ultraGrid1.DisplayLayout.Bands[0].Columns["DOD Severity"];
                var nessusSeverity = ultraGrid1.DisplayLayout.Bands[0].Columns["Nessus Severity"];
                var stigSeverity = ultraGrid1.DisplayLayout.Bands[0].Columns["STIG Severity"];
                var pluginName = ultraGrid1.DisplayLayout.Bands[0].Columns["Plugin Name"];
                var description = ultraGrid1.DisplayLayout.Bands[0].Columns["Description"];
                var pluginOutput = ultraGrid1.DisplayLayout.Bands[0].Columns["PluginOutput"];
                var synopsis = ultraGrid1.DisplayLayout.Bands[0].Columns["Synopsis"];
                var solution = ultraGrid1.DisplayLayout.Bands[0].Columns["Solution"];
                var externalReference = ultraGrid1.DisplayLayout.Bands[0].Columns["External Reference"];
                var publicationDate = ultraGrid1.DisplayLayout.Bands[0].Columns["Publication Date"];
                var modificationDate = ultraGrid1.DisplayLayout.Bands[0].Columns["Modification Date"];
                var scanDate = ultraGrid1.DisplayLayout.Bands[0].Columns["Scan Date"];
                var patchDate = ultraGrid1.DisplayLayout.Bands[0].Columns["Patch Publication Date"];
                var reportName = ultraGrid1.DisplayLayout.Bands[0].Columns["Report Name"];
                var port = ultraGrid1.DisplayLayout.Bands[0].Columns["Port"];
                var service = ultraGrid1.DisplayLayout.Bands[0].Columns["Service"];
                var protocol = ultraGrid1.DisplayLayout.Bands[0].Columns["Protocol"];
                var exploitFramework = ultraGrid1.DisplayLayout.Bands[0].Columns["ExploitNoURL"];
                var exploitAvailable = ultraGrid1.DisplayLayout.Bands[0].Columns["Exploit Available"];
                var scanInfo = ultraGrid1.DisplayLayout.Bands[0].Columns["Scan Info"];
                var credentialed = ultraGrid1.DisplayLayout.Bands[0].Columns["Credentialed"];
                var protocolRange = ultraGrid1.DisplayLayout.Bands[0].Columns["Port Range"];

                // Each column value is written as a child element through ToString, and the
                // element names are lowercase forms of the column names.
                var settings = new XmlWriterSettings { NewLineOnAttributes = true, Indent = true };
                using (XmlWriter writer = XmlWriter.Create(saveFile.FileName, settings))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("data");


                    foreach (UltraGridRow row in rows)
                    {
                        writer.WriteStartElement("item");
                        writer.WriteElementString("hostip", row.GetCellValue(hostIp).ToString());
                        writer.WriteElementString("hostname", row.GetCellValue(hostName).ToString());
                        writer.WriteElementString("hostdescription", row.GetCellValue(hostDescription).ToString());
                        writer.WriteElementString("macaddress", row.GetCellValue(macAddress).ToString());
                        writer.WriteElementString("dnsname", row.GetCellValue(dnsName).ToString());
                        writer.WriteElementString("netbios", row.GetCellValue(netbios).ToString());
                        writer.WriteElementString("os", row.GetCellValue(osVersion).ToString());
                        writer.WriteElementString("pluginid", row.GetCellValue(pluginId).ToString());
                        writer.WriteElementString("dodseverity", row.GetCellValue(severity).ToString());
                        writer.WriteElementString("nessuseverity", row.GetCellValue(nessusSeverity).ToString());
                        writer.WriteElementString("stigseverity", row.GetCellValue(stigSeverity).ToString());
                        writer.WriteElementString("pluginname", row.GetCellValue(pluginName).ToString());
                        writer.WriteElementString("description", row.GetCellValue(description).ToString());
                        writer.WriteElementString("pluginoutput", row.GetCellValue(pluginOutput).ToString());
                        writer.WriteElementString("synopsis", row.GetCellValue(synopsis).ToString());
                        writer.WriteElementString("solution", row.GetCellValue(solution).ToString());
                        writer.WriteElementString("externalreference", row.GetCellValue(externalReference).ToString());
                        writer.WriteElementString("publicationdate", row.GetCellValue(publicationDate).ToString());
                        writer.WriteElementString("modificationdate", row.GetCellValue(modificationDate).ToString());
                        writer.WriteElementString("scandate", row.GetCellValue(scanDate).ToString());
                        writer.WriteElementString("patchdate", row.GetCellValue(patchDate).ToString());
                        writer.WriteElementString("reportname", row.GetCellValue(reportName).ToString());
                        writer.WriteElementString("port", row.GetCellValue(port).ToString());
                        writer.WriteElementString("service", row.GetCellValue(service).ToString());
                        writer.WriteElementString("protocol", row.GetCellValue(protocol).ToString());
                        writer.WriteElementString("exploitframework", row.GetCellValue(exploitFramework).ToString());
                        writer.WriteElementString("exploitavailable", row.GetCellValue(exploitAvailable).ToString());
                        writer.WriteElementString("scaninfo", row.GetCellValue(scanInfo).ToString());
                        writer.WriteElementString("credentialed", row.GetCellValue(credentialed).ToString());
                        writer.WriteElementString("portrange", row.GetCellValue(protocolRange).ToString());
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                Cursor.Current = Cursors.Default;
            }
            else
            {
                // The grouped table lacks the columns read above, so export is refused while
                // grouped.
                MessageBox.Show(@"View is currently grouped. XML cannot be exported on a grouped grid. Please uncheck the group box and try your export again.");
            }
        }
    }
}
