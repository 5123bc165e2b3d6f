/*
 * Turns the scan findings in DataTables._dtvulns into POA&M items, fills each one from the tab's
 * default editors, shows them in ugPOAM and writes them to an Excel sheet that the eMASS POA&M tab
 * can read. loadPOAM is the one path that rebuilds DataTables._dtpoam. Load, the shared reload
 * event, the control becoming visible and every editor's change handler all call it, and the
 * loaded flag keeps it idle until Load has bound the grid. Because each rebuild clears the table,
 * grid edits last only until the next call. The export hides the In eMASS column. ExportStarted
 * then writes the marking and information block and moves the grid down to
 * uceMASSpoam.wksrowstart, and CellExporting numbers the items and shortens oversized cells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using NessViewer.Properties;
using NessViewer.Resources;

namespace NessViewer
{
    /// <summary>
    /// Reports > POA&amp;M: the eMASS POA&amp;M (Navy format) of the loaded scans, one item per
    /// plugin found above Information, filled from the defaults the tab's editors give, and its
    /// export to the workbook layout that the eMASS POA&amp;M tab imports (uceMASSpoam.ImportPOAM).
    /// The items live in DataTables._dtpoam and are built again whenever the scans or a default
    /// change, so edits made in the grid last until the next rebuild.
    /// </summary>
    public partial class ucPOAM : UserControl
    {
        /// <summary>
        /// The DOD severities that get an item, highest first. The index picks the row of the
        /// per-severity editors: Very High, CAT I (High), CAT II (Moderate), CAT III (Low).
        /// </summary>
        private static readonly string[] severities = { "Very High", "High", "Moderate", "Low" };

        // The control a Nessus finding falls under (flaw remediation), and its assessment
        // procedure for correcting the flaw, used when "Use AP instead of Control" is ticked.
        private const string findingControl = "SI-2";
        private const string findingAP = "SI-2.3";

        /// <summary>
        /// The text a finding's plan columns hold while no remediation plan is loaded. planValue
        /// turns it, like null, into an empty string, so loadPOAM can test for "".
        /// </summary>
        private const string noPlan = "No Remediation Plan Loaded";
        /// <summary>
        /// Key of the grid column that marks items already in the loaded eMASS POA&amp;M. loadPOAM
        /// fills it, BeforeCellUpdate locks it and the export hides it, so all three depend on this
        /// one key.
        /// </summary>
        private const string inEmassColumn = "In eMASS POA&M?";

        /// <summary>
        /// The grid is exported from this column on; column A, whose header stays empty, holds
        /// the item numbers, as in an eMASS export.
        /// </summary>
        private const int exportFirstColumn = 1;

        /// <summary>
        /// Set at the end of Load. The editors raise their change events while the designer code
        /// sets them up, before the table and the grid are ready.
        /// </summary>
        private bool loaded;

        public ucPOAM()
        {
            // InitializeComponent sets the editors' starting values and so may raise their change
            // handlers. loaded is still false at that point, so each resulting loadPOAM call
            // returns at once.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose; the event
            // unsubscribing below runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tables and their events outlive the control.
            DataTablesLoad.reload -= reloadPOAM;
            ucOptions.stylechange -= restyle;
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is async void because it is an event handler. The awaits run in order, so the
        /// findings table exists before the POA&amp;M table is built and bound to the grid.
        /// </summary>
        private async void ucPOAM_Load(object sender, EventArgs e)
        {
            await DataTables.createDTvulns();
            await DataTables.createDTpoam();
            // Binding once is enough: loadPOAM clears and refills this same DataTable object, and
            // the grid keeps following it.
            ugPOAM.DataSource = DataTables._dtpoam;

            // New scans, a removed file or a new eMASS POA&M (loadeMASSpoam raises reload too)
            // change the items.
            DataTablesLoad.reload += reloadPOAM;
            ucOptions.stylechange += restyle;
            await styleForm();
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            // Column moves and sort changes are saved under the control name, as on the other grids.
            ugPOAM.AfterColPosChanged += saveGridAsXML;
            ugPOAM.AfterSortChange += saveGridAsXML;

            // The order matters here: loaded must be true before this first loadPOAM, or the call
            // would return at once and the grid would stay empty until some later event.
            loaded = true;
            loadPOAM();
        }

        /// <summary>
        /// The sender and arguments are ignored; every reload rebuilds all items from scratch.
        /// </summary>
        private void reloadPOAM(object sender, EventArgs e) => loadPOAM();

        /// <summary>
        /// Reapplies colours and fonts whenever the options raise a style change.
        /// </summary>
        private async void restyle(object sender, EventArgs e) => await styleForm();

        private void ucPOAM_VisibleChanged(object sender, EventArgs e)
        {
            // The eMASS POA&M tab can load a file on its own start without a reload, so the
            // "In eMASS POA&M?" column is brought up to date whenever the tab is shown.
            if (Visible)
            {
                // Before Load has run, loaded is false and this call does nothing. After that,
                // every time the tab is shown all items are rebuilt, which drops any grid edits.
                loadPOAM();
            }
        }

        /// <summary>
        /// Does all its work synchronously and returns an already completed Task, so callers can
        /// await it like the other setup steps.
        /// </summary>
        private Task styleForm()
        {
            BackColor = Settings.Default.ColorSubTab;
            ulblTitle.ForeColor = Settings.Default.ColorTextSubTab;
            // Only the name and size come from the setting; the title is always bold.
            ulblTitle.Font = new System.Drawing.Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size, System.Drawing.FontStyle.Bold);
            chkboxControltoAP.ForeColor = Settings.Default.ColorTextTab;
            chkboxControltoAP.Font = Settings.Default.FontAllOther;

            Style style = new Style();
            style.applyPreset(ugPOAM);
            style.styleButton(ubtnExportExcel);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Builds the POA&amp;M again from the loaded findings: one item per plugin whose DOD
        /// severity is above Information, highest severity first.
        /// </summary>
        private void loadPOAM()
        {
            // Stops the work for change events raised while the designer sets up the editors, and
            // for VisibleChanged before Load.
            if (!loaded)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;

            // The per-severity editors, in the order of severities.
            var dates = new[] { utxteDateVeryHigh, utxteDateCatI, utxteDateCatII, utxteDateCatIII };
            var milestones = new[] { utxteMilestoneDateVeryHigh, utxteMilestoneDateCatI, utxteMilestoneDateCatII, utxteMilestoneDateCatIII };
            var milestoneDates = new[] { utxteMilestoneDateVeryHighDate, utxteMilestoneDateCatIDate, utxteMilestoneDateCatIIDate, utxteMilestoneDateCatIIIDate };
            var sev = new[] { ucmboRAsevVeryHigh, ucmboRAsevCatI, ucmboRAsevCatII, ucmboRAsevCatIII };
            var relevance = new[] { ucmboRArelevanceVeryHigh, ucmboRArelevanceCatI, ucmboRArelevanceCatII, ucmboRArelevanceCatIII };
            var impact = new[] { ucmboRAimpactVeryHigh, ucmboRAimpactCatI, ucmboRAimpactCatII, ucmboRAimpactCatIII };
            var residual = new[] { ucmboRAresidualVeryHigh, ucmboRAresidualCatI, ucmboRAresidualCatII, ucmboRAresidualCatIII };

            // Read once per rebuild. The set holds the Security Checks of the eMASS POA&M tab's
            // table and is matched below against each plugin ID.
            HashSet<string> onEmass = eMASSsecurityChecks();

            // Rows whose DOD Severity is not one of the four names, Information among them, get
            // index -1 and are dropped. Each remaining plugin forms one group. A group's level
            // comes from its first row, and groups sort by level, then by plugin name. Example:
            // High plugins "A" and "C" and a Moderate plugin "B" give the order A, C, B, with
            // levels 1, 1, 2.
            var items = DataTables._dtvulns.AsEnumerable()
                .Where(r => Array.IndexOf(severities, r.Field<string>("DOD Severity")) >= 0)
                .GroupBy(r => r.Field<string>("PluginIDNoURL"))
                .Select(g => new { id = g.Key, rows = g.ToList(), level = Array.IndexOf(severities, g.First().Field<string>("DOD Severity")) })
                .OrderBy(i => i.level)
                .ThenBy(i => i.rows[0].Field<string>("Plugin Name"))
                .ToList();

            DataTable poam = DataTables._dtpoam;
            // BeginLoadData suspends notifications, index upkeep and constraints while the rows
            // are added; EndLoadData below turns them back on.
            poam.BeginLoadData();
            // Every earlier item, together with any edits made to it in the grid, is removed here.
            poam.Clear();
            foreach (var item in items)
            {
                DataRow first = item.rows[0];
                // s runs from 0 to 3. It picks the matching editor from each array above and the
                // severity name written to Raw Severity.
                int s = item.level;
                string pluginName = first.Field<string>("Plugin Name");

                // Hostname when the scan gave one, else the address.
                Func<DataRow, string> device = r => string.IsNullOrEmpty(r.Field<string>("Hostname")) ? r.Field<string>("Host IP") : r.Field<string>("Hostname");
                // Gives distinct devices, sorted and comma separated. Example: rows on hostB,
                // hostA and hostA give "hostA, hostB". A row with no Hostname contributes its Host
                // IP instead.
                string devices = string.Join(", ", item.rows.Select(device).Distinct().OrderBy(d => d));
                // The earliest Scan Date among the plugin's rows becomes the date identified.
                DateTime identified = item.rows.Min(r => r.Field<DateTime>("Scan Date"));
                // Report names keep the order in which they are first met, and empty names are
                // skipped. With no names at all, reports is "" and the source details below leave
                // out the parentheses.
                string reports = string.Join(", ", item.rows.Select(r => r.Field<string>("Report Name")).Where(n => !string.IsNullOrEmpty(n)).Distinct());

                // The remediation plan's mitigation and details, when a plan is loaded.
                string mitigation = planValue(first, "Mitigation");
                string comments = planValue(first, "Remediation Details");
                // Builds one block per row that has plugin output, headed by its device and
                // separated by blank lines. When no row has output, the result is "" and no
                // Finding Details are added.
                string details = string.Join("\n\n", item.rows
                    .Where(r => !string.IsNullOrWhiteSpace(r.Field<string>("PluginOutput")))
                    .Select(r => device(r) + ":\n" + r.Field<string>("PluginOutput").Trim()));
                // The plan's mitigation comes first, then the optional details and comments,
                // joined with blank lines. Example: mitigation "Apply patch" with Add Details
                // ticked gives "Apply patch", a blank line, then "Finding Details:" and the
                // per-device output. With no plan loaded, the text starts at Finding Details.
                var mitigations = new List<string>();
                if (mitigation != "") { mitigations.Add(mitigation); }
                if (uchkeAddDetails.Checked && details != "") { mitigations.Add("Finding Details:\n" + details); }
                if (uchkeAddComments.Checked && comments != "") { mitigations.Add("Comments:\n" + comments); }

                // A VulnID is the text of a RuleID before its revision ("V-1000r2_rule" gives
                // "V-1000"), the rule the eMASS POA&M tab uses; a plugin ID has no revision.
                string check = item.id ?? "";
                // Only the first lowercase r counts, and only while Use VulnID is ticked. A null
                // plugin ID has become "" and is left as it is.
                if (uchkeUseVulnID.Checked && check.IndexOf("r", StringComparison.Ordinal) >= 0)
                {
                    check = check.Substring(0, check.IndexOf("r", StringComparison.Ordinal));
                }

                DataRow row = poam.NewRow();
                // Compares the full plugin ID exactly and case-sensitively, as the default string
                // comparer of HashSet<string> does.
                row[inEmassColumn] = onEmass.Contains(item.id ?? "") ? "Yes" : "No";
                // Every rebuilt item starts as Ongoing, whatever it was set to in the grid before.
                row["POA&M Status"] = "Ongoing";
                row["Summary"] = pluginName;
                // The plugin name heads the description, followed by a blank line and then the
                // finding's own Description.
                row["Control Vulnerability Description"] = pluginName + "\n\n" + first.Field<string>("Description");
                row["Controls / APs"] = chkboxControltoAP.Checked ? findingAP : findingControl;
                row["Security Checks"] = check;
                row["Date Identified"] = identified.ToShortDateString();
                // Uses the per-severity date when the box is ticked, else the one date shared by
                // all items. Example: a Moderate item (s = 2) with the box ticked takes
                // utxteDateCatII.Text.
                row["POA&M Scheduled Completion Date"] = uceDatesSev.Checked ? dates[s].Text : utxteCompDate.Text;
                // The milestone description and its date below follow the same switch, on their
                // own box.
                row["Milestone Description"] = uceMilestoneDatesSev.Checked ? milestones[s].Text : utxteMilestoneDate.Text;
                row["Milestone Scheduled Completion Date"] = uceMilestoneDatesSev.Checked ? milestoneDates[s].Text : utxteMilestoneDateDate.Text;
                row["Identification Source"] = "Nessus";
                // Example: plugin 12345 found in reports R1 and R2 gives "Plugin 12345 (R1, R2)".
                // With no report names, it is just "Plugin 12345".
                row["Identification Source Details"] = "Plugin " + item.id + (reports == "" ? "" : " (" + reports + ")");
                row["Office/Org"] = utxteValOffice.Text;
                row["Comments"] = comments;
                // Holds the severity name the item was grouped under, not the value of the
                // Severity combo below.
                row["Raw Severity"] = severities[s];
                row["Devices Affected"] = devices;
                row["Mitigations (in-house and in conjunction with the Navy CSSP)"] = string.Join("\n\n", mitigations);
                row["Predisposing Conditions"] = utxtePredisposing.Text;
                // The four risk assessment combos are read by their Text, through the same
                // severity index s.
                row["Severity"] = sev[s].Text;
                row["Relevance of Threat"] = relevance[s].Text;
                row["Threat Description"] = utxteThreatDescription.Text;
                row["Impact"] = impact[s].Text;
                row["Residual Risk Level"] = residual[s].Text;
                // The recommendation typed in the Advanced Options, else the plugin's solution.
                row["Recommendations"] = string.IsNullOrEmpty(utxteRecommendation.Text) ? first.Field<string>("Solution") : utxteRecommendation.Text;
                row["Resources Required"] = utxteValResources.Text;
                poam.Rows.Add(row);
            }
            poam.EndLoadData();

            // Reports read this grid.
            ucGenerateReports.UgPoam = ugPOAM;
            // The group-by prompt is built again after every rebuild, because the rows behind it
            // have changed.
            ugPOAM.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ugPOAM);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A remediation plan column of the finding, empty while no plan is loaded.
        /// </summary>
        private static string planValue(DataRow row, string column)
        {
            // Field<string> returns null for a DBNull cell, so a missing value and the noPlan
            // marker both come back as "".
            string value = row.Field<string>(column);
            return value == null || value == noPlan ? "" : value;
        }

        /// <summary>
        /// The Security Checks of the loaded eMASS POA&amp;M; empty when none is loaded.
        /// </summary>
        private static HashSet<string> eMASSsecurityChecks()
        {
            // A new set is made on each call, so a POA&M replaced or cleared on the eMASS tab
            // shows up at the next rebuild.
            var checks = new HashSet<string>();
            DataTable emass = uceMASSpoam._dtpoam;
            // The table may lack this column, for example when no eMASS POA&M was loaded. The set
            // then stays empty and every item reads No.
            if (emass.Columns.Contains("Security Checks"))
            {
                foreach (DataRow r in emass.Rows)
                {
                    // Duplicate checks collapse in the set, and a DBNull value becomes "".
                    checks.Add(r["Security Checks"].ToString());
                }
            }
            return checks;
        }

        private void ugPOAM_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Style style = new Style();
            // Style applies the shared grid layout under the control's Name, the same key that
            // saveGridAsXML stores under.
            style.gridIntializeLayout((UltraGrid)sender, Name);
            // Long texts such as descriptions and plugin output keep their line breaks inside the
            // cells.
            e.Layout.Bands[0].Override.CellMultiLine = DefaultableBoolean.True;
            // Raw Severity holds severity names, and it sorts with MySortComparer instead of the
            // grid's default comparison.
            e.Layout.Bands[0].Columns["Raw Severity"].SortComparer = new MySortComparer();
        }

        /// <summary>
        /// "In eMASS POA&amp;M?" states what the loaded eMASS POA&amp;M holds, so it is not edited
        /// by hand; every other value may be changed before the export.
        /// </summary>
        private void ugPOAM_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Cancelling stops the change before it reaches the row; edits to every other column
            // go through.
            if (e.Cell.Column.Key == inEmassColumn)
            {
                e.Cancel = true;
            }
        }

        private void ugPOAM_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // The popup shows the whole cell text for reading or editing, which is useful for long
            // multiline values.
            PopupForm frm = new PopupForm(e.Cell.Text, null);
            frm.ShowDialog();
            // Whatever PopupText holds after the dialog closes becomes the cell's value.
            e.Cell.Value = frm.PopupText;
        }

        private void ugPOAM_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            Style style = new Style();
            // Style handles the filter change under the control's Name; the prompt is then
            // rebuilt, as in loadPOAM.
            style.afterRowFilterChanged(ugPOAM, Name);
            ugPOAM.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ugPOAM);
        }

        private void saveGridAsXML(object sender, EventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(ugPOAM, Name);
        }

        /// <summary>
        /// Writes the POA&amp;M as the grid shows it (its filters and sorting) to an .xlsx of one
        /// sheet, "POA&amp;M": the classification marking in row 1, the POA&amp;M Information in
        /// rows 2 to 6, the header in row 7 and an item a row below it. "In eMASS POA&amp;M?" is
        /// left out; it is not part of an eMASS POA&amp;M.
        /// </summary>
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdExporttoExcel = new SaveFileDialog
            {
                Filter = @"Excel|*.xlsx",
                Title = LocalizableStrings.ucCompare_UbtnExprtexcel_Click_Save_output_to_Excel
            };
            // A cancelled dialog or an empty file name leaves without writing anything.
            if (sfdExporttoExcel.ShowDialog() != DialogResult.OK || sfdExporttoExcel.FileName == "")
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            Workbook workbook = new Workbook();
            // Uses the Excel 2007 format, matching the .xlsx filter of the dialog.
            workbook.SetCurrentFormat(WorkbookFormat.Excel2007);
            // The sheet takes its name from uceMASSpoam.wksname, the eMASS tab's sheet name, so
            // both tabs use the same one.
            Worksheet worksheet = workbook.Worksheets.Add(uceMASSpoam.wksname);
            UltraGridColumn inEmass = ugPOAM.DisplayLayout.Bands[0].Columns[inEmassColumn];
            // The user's own hidden state is remembered and restored in finally, even if Export
            // throws.
            bool hidden = inEmass.Hidden;
            inEmass.Hidden = true;
            try
            {
                // ExportStarted moves the grid down to the header row and right of the ID column.
                ultraGridExcelExporter1.Export(ugPOAM, worksheet, 0, 0);
            }
            finally
            {
                inEmass.Hidden = hidden;
            }
            // The save runs only after the export has returned; an exception in Export leaves the
            // method before anything is written to disk.
            workbook.Save(sfdExporttoExcel.FileName);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Writes the marking and the POA&amp;M Information above the grid, label and value pairs
        /// placed as on the tab, and starts the grid at the header row the import reads.
        /// </summary>
        private void ultraGridExcelExporter1_ExportStarted(object sender, ExportStartedEventArgs e)
        {
            Worksheet worksheet = e.CurrentWorksheet;
            // Row 0, cell 0 is A1 of the sheet, which holds the classification marking.
            worksheet.Rows[0].Cells[0].Value = utxteClassification.Text;

            // The date of the export when none is typed.
            string dateExported = string.IsNullOrEmpty(utxteDateExported.Text) ? DateTime.Now.ToShortDateString() : utxteDateExported.Text;
            // Positions are relative to the block. Each label goes in column c and its value in c
            // + 1, one sheet row lower than listed. Example: Date Exported (row 0, column 0) lands
            // in A2 with its value in B2. Security Costs (row 3, column 4) lands in E5 and F5.
            var block = new[]
            {
                new { row = 0, column = 0, label = ulblDateExported.Text, value = dateExported },
                new { row = 1, column = 0, label = ulblExportedBy.Text, value = utxteExportedBy.Text },
                new { row = 2, column = 0, label = ulblDoDComp.Text, value = utxteDoDComponent.Text },
                new { row = 3, column = 0, label = ulblSysProj.Text, value = utxteSystemProj.Text },
                new { row = 4, column = 0, label = ulblDoDReg.Text, value = utxteDoDReg.Text },
                new { row = 0, column = 2, label = ulblSystemType.Text, value = utxteSystemType.Text },
                new { row = 2, column = 2, label = ulblPOCName.Text, value = utxtePOCName.Text },
                new { row = 3, column = 2, label = ulblPOCPhone.Text, value = utxtePOCphone.Text },
                new { row = 4, column = 2, label = ulblPOCemail.Text, value = utxtePOCemail.Text },
                new { row = 0, column = 4, label = ulblOMB.Text, value = utxteOMBprojID.Text },
                new { row = 3, column = 4, label = ulblSecurityCosts.Text, value = utxteSecCosts.Text },
            };
            foreach (var b in block)
            {
                // The +1 keeps row 0 free for the marking, so the block fills sheet rows 2 to 6.
                worksheet.Rows[b.row + 1].Cells[b.column].Value = b.label;
                worksheet.Rows[b.row + 1].Cells[b.column + 1].Value = b.value;
            }

            // The exporter writes the header at this shared start row and the items below it, so
            // this export and the eMASS tab agree on where the grid begins.
            e.CurrentRowIndex = uceMASSpoam.wksrowstart;
            // Skips column A, which CellExporting fills with the item numbers.
            e.CurrentColumnIndex = exportFirstColumn;
        }

        private void ultraGridExcelExporter1_CellExporting(object sender, CellExportingEventArgs e)
        {
            // Each item is numbered in column A beside its first cell, counting from 1 below the
            // header.
            if (e.CurrentColumnIndex == exportFirstColumn)
            {
                // Example: the first item sits one row below the header and gets 1; the tenth item
                // gets 10. The numbers follow the exported rows, so they reflect the grid's filter
                // and sort.
                e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[0].Value = e.CurrentRowIndex - uceMASSpoam.wksrowstart;
            }

            // Excel caps a cell at 32,767 characters: a longer string is cut and marked, as the
            // other exports of the program do.
            if (e.GridValue is string text && text.Length > 32764)
            {
                // text.Length is over 32,764 here, so Math.Min always yields 32,675. The trimmed
                // text plus the 76-character notice is at most 32,751 characters. Example: a
                // 40,000-character plugin output keeps only its first 32,675 characters.
                text = text.Substring(0, Math.Min(32675, text.Length)).Trim();
                text += "***OUTPUT EXCEEDED 32,767 CHARACTER LIMIT OF EXCEL AND HAD BEEN TRUNCATED***";
                e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = text;
                // Cancel stops the exporter from writing the full value over the shortened one set
                // just above.
                e.Cancel = true;
            }
        }

        private void ubtnHelpExport_Click(object sender, EventArgs e)
        {
            // classPopupHelp supplies the peek popup for this key; its caption and text are set
            // here.
            UltraPeekPopup popup = classPopupHelp.popupHelp("poamexport");
            popup.Caption = "Export to Excel";
            ((UltraFormattedLinkLabel)popup.Content).Value =
                "Writes the POA&amp;M as the grid shows it, with its filters and sorting, to an Excel workbook in the eMASS POA&amp;M (Navy format) layout: " +
                "the classification marking in row 1, the POA&amp;M Information in rows 2 to 6, the column headers in row 7 and one item a row below them. " +
                "The column \"In eMASS POA&amp;M?\" is not exported; filter on it to export only the items the loaded eMASS POA&amp;M lacks. " +
                "The eMASS POA&amp;M tab can load the workbook.";
            popup.Show(ubtnHelpExport, PeekLocation.BelowItem);
        }

        // The editors of the tab: every change builds the items again.
        // POA&M Information: the block written above the items in the export.
        private void utxteDateExported_TextChanged(object sender, EventArgs e) => loadPOAM();
        /// <summary>
        /// These values reach only the export's information block, through ExportStarted; loadPOAM
        /// itself reads none of them.
        /// </summary>
        private void utxteDoDComponent_TextChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteDoDReg_TextChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteExportedBy_TextChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteOMBprojID_TextChanged(object sender, EventArgs e) => loadPOAM();
        private void utxtePOCName_TextChanged(object sender, EventArgs e) => loadPOAM();
        private void utxtePOCemail_TextChanged(object sender, EventArgs e) => loadPOAM();
        private void utxtePOCphone_TextChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteSecCosts_TextChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteSystemProj_TextChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteSystemType_TextChanged(object sender, EventArgs e) => loadPOAM();

        // Default POA&M values: Office/Org, Resources, completion dates and milestones.
        private void uceDatesSev_CheckedChanged(object sender, EventArgs e) => loadPOAM();
        private void uceMilestoneDatesSev_CheckedChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteCompDate_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteDateCatIII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteDateCatII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteDateCatI_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteDateVeryHigh_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDateCatIDate_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDateCatIIDate_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDateCatIIIDate_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDateCatIII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDateCatII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDateCatI_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDateDate_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDateVeryHighDate_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDateVeryHigh_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteMilestoneDate_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteValOffice_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteValResources_ValueChanged(object sender, EventArgs e) => loadPOAM();

        // Default risk assessment values, one combo per severity and column.
        private void ucmboRAimpactCatIII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAimpactCatII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAimpactCatI_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAimpactVeryHigh_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRArelevanceCatIII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRArelevanceCatII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRArelevanceCatI_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRArelevanceVeryHigh_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAresidualCatIII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAresidualCatII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAresidualCatI_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAresidualVeryHigh_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAsevCatIII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAsevCatII_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAsevCatI_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void ucmboRAsevVeryHigh_ValueChanged(object sender, EventArgs e) => loadPOAM();

        // Advanced options.
        private void utxteClassification_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxtePredisposing_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteRecommendation_ValueChanged(object sender, EventArgs e) => loadPOAM();
        private void utxteThreatDescription_ValueChanged(object sender, EventArgs e) => loadPOAM();
        /// <summary>
        /// Adding or removing the plan's comments changes every item's Mitigations text.
        /// </summary>
        private void uchkeAddComments_CheckedChanged(object sender, EventArgs e) => loadPOAM();
        private void uchkeAddDetails_CheckedChanged(object sender, EventArgs e) => loadPOAM();
        /// <summary>
        /// Switches Security Checks between the full plugin ID and the text before its first r.
        /// </summary>
        private void uchkeUseVulnID_CheckedChanged(object sender, EventArgs e) => loadPOAM();

        // Beside the export button.
        private void chkboxControltoAP_CheckedChanged(object sender, EventArgs e) => loadPOAM();

        // Controls created by InitializeComponent and its parts.
        private Infragistics.Win.UltraWinGrid.UltraGrid ugPOAM;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        /// <summary>
        /// Its ExportStarted and CellExporting handlers place the information block, start the grid
        /// at the header row, number the items and shorten oversized cells.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnHelpExport;
        /// <summary>
        /// When ticked, every item's Controls / APs becomes SI-2.3 instead of SI-2.
        /// </summary>
        private System.Windows.Forms.CheckBox chkboxControltoAP;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox4;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel4;
        /// <summary>
        /// When not empty, it replaces every item's Recommendations; when empty, the plugin's
        /// Solution is used instead.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteRecommendation;
        private Infragistics.Win.Misc.UltraLabel ulblRecommendation;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteThreatDescription;
        private Infragistics.Win.Misc.UltraLabel ulblThreatDescription;
        private Infragistics.Win.Misc.UltraLabel ulblClassification;
        /// <summary>
        /// Its text is written to cell A1 of the export.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteClassification;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtePredisposing;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uchkeAddComments;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uchkeAddDetails;
        /// <summary>
        /// When ticked, Security Checks holds the text before the first r of the plugin ID.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uchkeUseVulnID;
        private Infragistics.Win.Misc.UltraLabel ulblPredisposing;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel3;
        /// <summary>
        /// The four combos of each kind are read by Text in loadPOAM, indexed by severity from Very
        /// High to CAT III.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAsevVeryHigh;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ulblRAVrelevanceVeryHigh;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRArelevanceVeryHigh;
        private Infragistics.Win.Misc.UltraLabel ulblRAVimpactVeryHigh;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAimpactVeryHigh;
        private Infragistics.Win.Misc.UltraLabel ulblRAVresidualVeryHigh;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAresidualVeryHigh;
        private Infragistics.Win.Misc.UltraLabel ulblRAVseverityVeryHigh;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAresidualCatI;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAimpactCatI;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAresidualCatIII;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAresidualCatII;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAimpactCatIII;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAimpactCatII;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRArelevanceCatIII;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRArelevanceCatII;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRArelevanceCatI;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAsevCatIII;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAsevCatII;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAsevCatI;
        private Infragistics.Win.Misc.UltraLabel ulblRAVseverity;
        private Infragistics.Win.Misc.UltraLabel ulblRAVresidualCATIII;
        private Infragistics.Win.Misc.UltraLabel ulblRAVresidualCATII;
        private Infragistics.Win.Misc.UltraLabel ulblRAVresidualCATI;
        private Infragistics.Win.Misc.UltraLabel ulblRAVimpactCATI;
        private Infragistics.Win.Misc.UltraLabel ulblRAVimpactCATIII;
        private Infragistics.Win.Misc.UltraLabel ulblRAVimpactCATII;
        private Infragistics.Win.Misc.UltraLabel ulblRAVresidual;
        private Infragistics.Win.Misc.UltraLabel ulblRAVimpact;
        private Infragistics.Win.Misc.UltraLabel ulblRAVrelevanceCATIII;
        private Infragistics.Win.Misc.UltraLabel ulblRAVrelevanceCATII;
        private Infragistics.Win.Misc.UltraLabel ulblRAVrelevanceCATI;
        private Infragistics.Win.Misc.UltraLabel ulblRAVseverityCATIII;
        private Infragistics.Win.Misc.UltraLabel ulblRAVseverityCATII;
        private Infragistics.Win.Misc.UltraLabel ulblRAVseverityCATI;
        private Infragistics.Win.Misc.UltraLabel ulblRAVrelevance;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDateVeryHigh;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDateVeryHighDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDateVeryHigh;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDateVeryHighDate;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDateVeryHigh;
        private Infragistics.Win.Misc.UltraLabel ulblDateVeryHigh;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDateCatIIIDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDateCatIIDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDateCatIDate;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDateIII;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDateII;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDateI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDateCatIII;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDateCatIII;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDateCatII;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDateCatII;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDateCatI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDateCatI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDateCatIII;
        private Infragistics.Win.Misc.UltraLabel ulblDateCatI;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDateCatII;
        private Infragistics.Win.Misc.UltraLabel ulblDateCatII;
        private Infragistics.Win.Misc.UltraLabel ulblDateCatIII;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDateCatI;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDateDate;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDateDate;
        /// <summary>
        /// When ticked, the milestone description and date come from the per-severity editors; when
        /// unticked, from utxteMilestoneDate and utxteMilestoneDateDate.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceMilestoneDatesSev;
        /// <summary>
        /// When ticked, the scheduled completion date comes from the per-severity editors; when
        /// unticked, from utxteCompDate.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDatesSev;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteMilestoneDate;
        private Infragistics.Win.Misc.UltraLabel ulblMilestoneDate;
        private Infragistics.Win.Misc.UltraLabel ulblCompDate;
        /// <summary>
        /// The single completion date used for every item while uceDatesSev is unticked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteCompDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteValOffice;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteValResources;
        private Infragistics.Win.Misc.UltraLabel ulblValResources;
        private Infragistics.Win.Misc.UltraLabel ulblValOfficeOrg;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteExportedBy;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteSecCosts;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteOMBprojID;
        private Infragistics.Win.Misc.UltraLabel ulblSecurityCosts;
        private Infragistics.Win.Misc.UltraLabel ulblOMB;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtePOCemail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtePOCphone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtePOCName;
        private Infragistics.Win.Misc.UltraLabel ulblPOCemail;
        private Infragistics.Win.Misc.UltraLabel ulblPOCPhone;
        private Infragistics.Win.Misc.UltraLabel ulblPOCName;
        private Infragistics.Win.Misc.UltraLabel ulblSystemType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteSystemType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDoDReg;
        private Infragistics.Win.Misc.UltraLabel ulblDoDReg;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteSystemProj;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDoDComponent;
        private Infragistics.Win.Misc.UltraLabel ulblSysProj;
        /// <summary>
        /// When left empty, the export writes the date of the export.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDateExported;
        private Infragistics.Win.Misc.UltraLabel ulblDoDComp;
        private Infragistics.Win.Misc.UltraLabel ulblExportedBy;
        private Infragistics.Win.Misc.UltraLabel ulblDateExported;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ultraDropDown1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter2;
    }
}
