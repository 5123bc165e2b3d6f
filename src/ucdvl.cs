/*
 * Shows the rows of the shared DataTables._dtvulns table in an Infragistics grid, either one row
 * per finding or, when the GROUP box is checked, one row per distinct plugin with its hosts
 * merged. On load the grid is bound to DataTables._dtdvl and the control subscribes to data-reload
 * and style-change events. A reload only sets a flag, and the refill runs in Choosedata the next
 * time the control becomes visible, when grouping is toggled or when the filter text changes.
 * Loadxmldata refills the shared _dtdvl from _dtvulns, while Loadgroup builds a separate grouped
 * table from whatever _dtdvl already holds, so after new data the ungrouped load has to run first.
 * Grid layouts are saved and loaded under the control's name, with a "_grouped" suffix while
 * grouping is on, so each mode keeps its own layout. Excel export writes either the grid as shown
 * or, with the separate-reports setting, one workbook per scan file built straight from _dtvulns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinGrid;
using Excel = Infragistics.Documents.Excel;
using System.Data.OleDb;
using Infragistics.Win.Misc;

namespace NessViewer {
    /// <summary>
    /// Control for the DVL (Detailed Vulnerability Listing) tab.
    /// </summary>
    public sealed class ucdvl : UserControl {
        /// <summary>
        /// Indicates whether this control needs to be reloaded.
        /// </summary>
        private bool reload = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// When checked, Choosedata shows grouped rows, and every layout save, load and
        /// filter-clear uses the control name plus "_grouped".
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Passed to the Style helpers so they can change its look to match whether grid filters
        /// are active.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ubtnClrfilters;
        private Infragistics.Win.Misc.UltraButton ubtnColumnchoose;
        private Infragistics.Win.Misc.UltraButton ubtnExprtexcel;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Used as the cell editor for the Plugin ID, CVE and Exploit Framework columns in
        /// ultraGrid1_InitializeLayout, so those cells render as formatted links.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Holds either the gray placeholder text or the user's filter; Loadxmldata and Loadgroup
        /// compare its text to the placeholder resource to tell the two apart.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
        /// <summary>
        /// Mirrors the persisted ucDVLseparateReports setting; the export handler reads the setting
        /// rather than this box.
        /// </summary>
        private System.Windows.Forms.CheckBox chkboxSepReports;

        /// <summary>
        /// The Ultra Grid control displaying the DVL.
        /// </summary>
        public UltraGrid Ucv { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ucdvl() {
            // Builds the child controls and attaches the Load and VisibleChanged handlers; binding
            // the grid to data waits until ucdvl_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Do the things that need to be done when this control is loaded.
        /// </summary>
        private async void ucdvl_Load(object sender, EventArgs e) {
            // Create the database.
            await DataTables.createDTdvl();

            // Assign the data source.
            ultraGrid1.DataSource = DataTables._dtdvl;

            // Update the grid whenever a load is conducted.
            DataTablesLoad.reload += (o, f) => {
                // Only sets a flag, so a hidden tab does no work during a load;
                // ucdvl_VisibleChanged runs the refill once the tab is shown and scan data exists.
                reload = true;
            };

            // Update all of the displays when the style changes.
            ucOptions.stylechange += async (s, f) => {
                // Every style change reruns styleForm, which also saves the current layout and
                // resets the filter box to its placeholder.
                await styleForm();
            };

            // Set the styles.
            await styleForm();

            // Get saved settings.
            this.chkboxSepReports.Checked = Properties.Settings.Default.ucDVLseparateReports;

            // Set up the filter box.
            this.ufteFilter.ForeColor = System.Drawing.SystemColors.GrayText;
            // The placeholder is assigned before TextChanged is subscribed on the next line, so
            // this assignment does not start a data refresh.
            this.ufteFilter.Text = Resources.LocalizableStrings.Filter_grid_;
            // Each edit then schedules Choosedata after a short delay in filterTextChanged.
            this.ufteFilter.TextChanged += new EventHandler(this.filterTextChanged);

            // Set padding on client area.
            ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);

            // Event handlers for grid events that need to save the grid layout.
            this.ultraGrid1.AfterColPosChanged += new AfterColPosChangedEventHandler(this.saveGridAsXML);
            // Column moves and sort changes save the layout at once, under the mode-specific name
            // built in saveGridAsXML.
            this.ultraGrid1.AfterSortChange += new BandEventHandler(this.saveGridAsXML);

            // Capture filtering activities and update the filter clear button's look.
            this.ultraGrid1.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(this.afterRowFilterChanged);
        }

        /// <summary>
        /// Do the things that need to happen when the visibility of this control changes.
        /// </summary>
        private void ucdvl_VisibleChanged(object sender, EventArgs e) {
            // Do not attempt to execute if the control is not visible.
            if (!this.Visible) { return; }

            // If a data load did not take place, there's no reason to take this step.
            if (!this.reload) { return; }

            // If the process has not yet completed, return.
            if (DataTables._dtFilesNessus == null) { return; }

            // Update the display.
            this.Choosedata();

            // Reset this variable.
            this.reload = false;
        }

        /// <summary>
        /// Conduct the work to set the style of the form.
        /// </summary>
        private async Task styleForm() {
            // Contains no await, so it completes synchronously even though callers await it.
            Style s = new Style();

            // Give the grids a preset border and coloring scheme.
            s.applyPreset(ultraGrid1);

            // Set the styles on the filter box.
            s.styleUltraFormattedTextEditor(ufteFilter);

            // Save off grid settings between program invocations.
            saveGridAsXML(null, null);

            // Apply background colors to this control.
            this.BackColor = Properties.Settings.Default.ColorBackground;

            // Set the look of the Filter box.
            this.ufteFilter.ForeColor = System.Drawing.SystemColors.GrayText;
            // Replaces any typed filter with the placeholder; on style changes after the first,
            // filterTextChanged is already attached, so this assignment also schedules a refresh.
            this.ufteFilter.Text = Resources.LocalizableStrings.Filter_grid_;
            this.ufteFilter.TextChanged += new EventHandler(this.filterTextChanged);

            // Set the look of the checkbox.
            this.chkboxSepReports.ForeColor = Properties.Settings.Default.ColorTextTab;
            // Fonts and colors come from user settings, so a style change restyles both checkboxes
            // alongside the grid.
            this.chkboxSepReports.Font = Properties.Settings.Default.FontAllOther;
            this.checkBox1.ForeColor = Properties.Settings.Default.ColorTextTab;
            this.checkBox1.Font = Properties.Settings.Default.FontAllOther;

            // Pick a link color.
            this.ultraFormattedLinkLabel1.LinkAppearance.ForeColor = Properties.Settings.Default.ColorLinkAppearance;
        }

        /// <summary>
        /// Perform the necessary tasks to save off the grid's layout
        /// so it can be reapplied later.
        /// </summary>
        private void saveGridAsXML(object sender, EventArgs e) {
            // Style stores the layout under the name built below and does the actual writing.
            Style s = new Style();

            // Determine the name of the control.
            string controlName = Name;
            // With Name as assigned in InitializeComponent this gives "ucdvl" or "ucdvl_grouped",
            // keeping grouped and ungrouped layouts apart.
            if (checkBox1.Checked) {
                controlName += "_grouped";
            }

            // Save it.
            s.SaveGridAsXML(ultraGrid1, controlName);
        }

        /// <summary>
        /// Perform the necessary tasks to react to a new filter
        /// being added to the grid.
        /// </summary>
        private void afterRowFilterChanged(object sender, EventArgs e) {
            // The name must match the one saveGridAsXML uses, so the filter change is recorded
            // against the layout of the active mode.
            Style s = new Style();

            // Create the name of the control.
            string controlName = Name;
            if (this.checkBox1.Checked) {
                controlName = controlName + "_grouped";
            }

            // Handle the change event.
            s.afterRowFilterChanged(this.ultraGrid1, controlName, this.ubtnClrfilters);
        }

        /// <summary>
        /// Attempt to open up the grid layout last saved.  If not found then
        /// try to use the one saved off with the source code.  Else, accept
        /// the default layout the grid provides if all else fails.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Determine the control.
            UltraGrid c = (UltraGrid)sender;

            // Construct the file's name.
            string file = Name;
            // Same suffix rule as saveGridAsXML, so the layout loaded here is the one last saved
            // for the current mode.
            if (checkBox1.Checked) {
                file += "_grouped";
            }

            // Initialize the layout of the grid.
            Style s = new Style();
            // Style receives the mode-specific file name together with the column chooser and
            // clear-filters buttons it manages.
            s.gridIntializeLayout(c, file, ubtnColumnchoose, ubtnClrfilters);

            // Establish a reference to the first band in the grid.
            UltraGridBand band = e.Layout.Bands[0];

            // Set the formatted link editor for the linked columns.
            band.Columns["Plugin ID"].EditorComponent = this.ultraFormattedLinkLabel1;
            // These column keys must exist in band 0 in both modes; _dtdvl and the table built in
            // Loadgroup both define them.
            band.Columns["CVE"].EditorComponent = this.ultraFormattedLinkLabel1;
            // In grouped mode this cell holds several Exploit Framework values joined with commas.
            band.Columns["Exploit Framework"].EditorComponent = this.ultraFormattedLinkLabel1;

            // Apply a unique sort engine to the DOD Severity.
            ultraGrid1.DisplayLayout.Bands[0].Columns["DOD Severity"].SortComparer = new MySortComparer();

        }

        /// <summary>
        /// Refresh the data when the user checks or unchecks the group by Plugin ID box.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e) {
            // With no scan data loaded, toggling only changes which layout name later saves and
            // loads use.
            if (DataTables._dtFilesNessus != null) {
                // Update the display.
                Choosedata();
            }
                       
        }

        /// <summary>
        /// Update the data that is displayed in the grid.
        /// </summary>
        private void Choosedata() {
            // Checked means grouped mode; the ungrouped path always rebuilds _dtdvl from _dtvulns.
            if (checkBox1.Checked) {
                // The grouped load reads DataTables._dtdvl, which only the ungrouped load refills,
                // so after a scan load that runs first.
                if (this.reload) { this.Loadxmldata(); }
                // Loadgroup writes its output to a new table, so _dtdvl keeps ungrouped rows and
                // later toggles can group again without reloading.
                this.Loadgroup();
            } else {
                // The ungrouped path needs no reload check because it always reads _dtvulns
                // directly.
                this.Loadxmldata();
            }

            // Update the group by box.
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);

            // Record the grid.
            ucGenerateReports.UgDvl = ultraGrid1;
        }

        /// <summary>
        /// Actions to perform when the text editor's close button is clicked.
        /// </summary>
        private void ufteFilter_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e) {
            // Clear the text.
            ufteFilter.Text = "";

            // Clear the grid's filters.
            Style s = new Style();
            // Style updates the clear-filters button to match the grid's filter state, then
            // Choosedata reloads with the now empty filter text.
            s.columnsFiltered(ultraGrid1, ubtnClrfilters);

            // Update the data.
            Choosedata();
        }

        /// <summary>
        /// Update the filter box's coloring when it receives focus.
        /// </summary>
        private void ufteFilter_Enter(object sender, EventArgs e) {
            // Only the placeholder is cleared on focus; real filter text stays when the box is
            // entered again.
            if (ufteFilter.Text != Resources.LocalizableStrings.Filter_grid_) { return; }

            // Toggle the _color.
            this.ufteFilter.ForeColor = System.Drawing.SystemColors.WindowText;
            // Clearing the text fires TextChanged, which schedules a refresh with an empty filter.
            this.ufteFilter.Text = ""; 
        }

        /// <summary>
        /// Perform necessary tasks when the text is changed in the filter box.
        /// </summary>
        private async void filterTextChanged(object sender, EventArgs e) {
            // Assuming the text are being typed, this wait will give
            // the user time to type all of the way through it.
            await Task.Delay(100);

            // Do nothing if the _dtvulns grid was not loaded.
            if (Form1.Dtfiles == null) { return; }

            // Do the work.
            this.Choosedata();
        }

        /// <summary>
        /// Clear active filters.
        /// </summary>
        private void UbtnClrfilters_Click(object sender, EventArgs e) {
            // Clear the filter box.
            this.ufteFilter.Text = null;

            // Formulate the name of the grid's XML layout file.
            string name = this.Name;
            // Same mode-specific naming rule as saveGridAsXML, so the cleared filters are recorded
            // against the active layout.
            if (checkBox1.Checked) {
                name = name + "_grouped";
            }

            // Clear the grid's filters.
            Style s = new Style();
            // Setting the text to null above also fires TextChanged; Loadxmldata and Loadgroup
            // treat null as no filter.
            s.clearAllGridFilters(this.ultraGrid1, name, this.ubtnClrfilters);
        }

        /// <summary>
        /// Export the grid's contents to Excel.
        /// </summary>
        private void UbtnExprtexcel_Click(object sender, EventArgs e) {
            // Function to Create a Workbook - Check if separation of reports option was checked.
            if(Properties.Settings.Default.ucDVLseparateReports) {

                // Warn the user.
                MessageBox.Show("This export method does not use any filtering in the grid below. " +
                    "All data for each Nessus file will be exported into it's own Excel Spreadsheet.");

                // Walk through each file in the grid's data.
                foreach(var file in DataTables._dtvulns.AsEnumerable()
                                 .GroupBy(g => g.Field<string>("Filename/Path"))
                                 .Select(s => new { fname = s.Key, report = s.Select(v => v.Field<string>("Report Name")).FirstOrDefault() })
                                 .ToList()) {

                    // Get the name from the full filepath.
                    string reportName = "DVL Report - " + file.report;

                    // Create the dialog.
                    System.Windows.Forms.SaveFileDialog saveReportDialog = new System.Windows.Forms.SaveFileDialog();

                    // Configure the dialog.
                    saveReportDialog.Filter = "Excel|*.xlsx";
                    // One dialog opens per scan file, in the order the files first appear in
                    // _dtvulns.
                    saveReportDialog.Title = "Save output to Excel";
                    // Suggested name is the prefix plus the first Report Name found in that file's
                    // rows; a null report name leaves just the prefix.
                    saveReportDialog.FileName = reportName;
                    // Do not continue if the dialog is cancelled or the file has no name.
                    if (saveReportDialog.ShowDialog() != DialogResult.OK) { return; }
                    // Cancelling or giving an empty name ends the whole export, so the remaining
                    // files are skipped and workbooks already saved stay on disk.
                    if (saveReportDialog.FileName == "") { return; }

                    // Set the mouse to busy.
                    Cursor.Current = Cursors.WaitCursor;

                    // Create new workbook and assign to DVL specific table.
                    string fn = saveReportDialog.FileName;
                    // Each file gets its own new workbook, so no sheet or data carries over
                    // between files.
                    Excel.Workbook wb = new Excel.Workbook();
                    // Sets the xlsx format that matches the dialog filter above.
                    wb.SetCurrentFormat(Excel.WorkbookFormat.Excel2007);

                    // Generate report.
                    DataTable _dt = getVulnData(file.fname); // Get dataset specific to a file.
                    // Writes the unfiltered rows of this file into a single sheet named "DVL
                    // Report".
                    addWorksheet(wb, _dt, "DVL Report");

                    // Save and reset mouse pointer.
                    wb.Save(fn);
                    // The cursor goes back to normal only after this workbook is written.
                    Cursor.Current = Cursors.Default;
                }

            } else {
                // Export normally.
                excelHandler.saveGridToExcel(ultraGrid1);
            }
        }

        /// <summary>
        /// Adds a new Worksheet into the provided workbook.
        /// </summary>
        private static void addWorksheet(Excel.Workbook wb, DataTable dt, string sheetname) {
            // Create worksheet and add the data table.
            Excel.Worksheet ws = wb.Worksheets.Add(sheetname);

            // Set the column names.
            int rowNumber;
            // Row 0 holds the headers, taken from the DataTable column names in column order.
            for (int i = 0; i < dt.Columns.Count; i++) {
                // Header cells line up by index with the data cells written below.
                ws.Rows[0].Cells[i].Value = dt.Columns[i].ColumnName;   // Column names
            }
     
            // Set data rows.
            rowNumber = 1;
            // Data starts at row 1; an empty table produces a sheet with headers only and no
            // autofit.
            foreach (DataRow row in dt.Rows) {
                // rowNumber is post-incremented, so after the first data row it equals 2, which
                // triggers the autofit below.
                Excel.WorksheetRow wsr = ws.Rows[rowNumber++];
               
                // Cells are written by position, so column i in the sheet matches column i of the
                // DataTable.
                for (int i = 0; i < row.ItemArray.Length; i++) {
                    // Values keep their type, so Port is written as a number and the other columns
                    // as text or empty cells for nulls.
                    wsr.Cells[i].Value = row.ItemArray[i];
                }
                
                // Apply autofit on columns to make content more readable.
                if (rowNumber == 2) { 
                    // Autofit runs once, just after the first data row, so widths reflect the
                    // headers and that row only; a longer value in a later row does not widen its
                    // column.
                    for (int i = 0; i < dt.Columns.Count; i++) {
                        // Sizes each column that has a header, one call per column.
                        ws.Columns[i].AutoFitWidth();
                    }  
                }
            }

        }

        /// <summary>
        /// Filters the current DVL grid down to a subset of the data that is identified by a given filename.
        /// </summary>
        private DataTable getVulnData(string fname) {

            // Rows.Add below fills columns by position, so this column order must match the order
            // of the values passed there.
            DataTable _dtDvlFilter = new DataTable();
            _dtDvlFilter.Columns.Add("Plugin ID", typeof(string));
            _dtDvlFilter.Columns.Add("Plugin Name", typeof(string));
            _dtDvlFilter.Columns.Add("DOD Severity", typeof(string));
            _dtDvlFilter.Columns.Add("IP Address", typeof(string));
            _dtDvlFilter.Columns.Add("Protocol", typeof(string));
            // Port is an int column, and the query reads it with Field<int>, which throws on a
            // DBNull, so every source row must carry a port.
            _dtDvlFilter.Columns.Add("Port", typeof(int)); // Int32
            _dtDvlFilter.Columns.Add("Exploit Available", typeof(string));
            _dtDvlFilter.Columns.Add("Mac Address", typeof(string));
            _dtDvlFilter.Columns.Add("DNS Name", typeof(string));
            _dtDvlFilter.Columns.Add("NetBIOS", typeof(string));
            _dtDvlFilter.Columns.Add("Plugin Text", typeof(string));
            _dtDvlFilter.Columns.Add("Synopsis", typeof(string));
            _dtDvlFilter.Columns.Add("Description", typeof(string));
            _dtDvlFilter.Columns.Add("STIG Severity", typeof(string));
            _dtDvlFilter.Columns.Add("CVE", typeof(string));
            _dtDvlFilter.Columns.Add("Plugin Publication Date", typeof(string));
            _dtDvlFilter.Columns.Add("Patch Publication Date", typeof(string));
            _dtDvlFilter.Columns.Add("Exploit Framework", typeof(string));

            // Matches Filename/Path by exact string equality, the same key the export groups on,
            // so each group's rows come back here.
            var query = from w in DataTables._dtvulns.AsEnumerable()
                        where w.Field<string>("Filename/Path") == fname
                        select new
                        {
                            // Reads the PluginIDNoURL and ExploitNoURL columns to fill Plugin ID
                            // and Exploit Framework.
                            PluginID = w.Field<string>("PluginIDNoURL"),
                            PluginName = w.Field<string>("Plugin Name"),
                            Severity = w.Field<string>("DOD Severity"),
                            HostIP = w.Field<string>("Host IP"),
                            Protocol = w.Field<string>("Protocol"),
                            Port = w.Field<int>("Port"),
                            ExploitAvailable = w.Field<string>("Exploit Available"),
                            MACaddr = w.Field<string>("MAC Address"),
                            DNSName = w.Field<string>("DNS Name"),
                            NetBIOS = w.Field<string>("NetBIOS"),
                            Service = w.Field<string>("Service"),
                            PluginText = w.Field<string>("PluginOutput"),
                            Synopsis = w.Field<string>("Synopsis"),
                            Description = w.Field<string>("Description"),
                            STIGSeverity = w.Field<string>("STIG Severity"),
                            CVE = w.Field<string>("CVE"),
                            PublicationDate = w.Field<string>("Publication Date"),
                            PatchDate = w.Field<string>("Patch Publication Date"),
                            ExploitFramework = w.Field<string>("ExploitNoURL"),
                        };
            // The query is run once into a list before any rows are added.
            var todo = query.ToList();

            // One output row per matching source row; nothing is merged or dropped.
            foreach (var vuln in todo) {
                // Plugin output is cut to at most 32760 characters and then trimmed; for example a
                // 40000-character output keeps its first 32760 characters, and a null output stays
                // null through the null-conditional.
                _dtDvlFilter.Rows.Add(
               vuln.PluginID,
               vuln.PluginName,
               vuln.Severity,
               vuln.HostIP,
               vuln.Protocol,
               vuln.Port,
               vuln.ExploitAvailable,
               vuln.MACaddr,
               vuln.DNSName,
               vuln.NetBIOS,
               vuln.PluginText?.Substring(0, Math.Min(32760, vuln.PluginText.Length)).Trim(),
               vuln.Synopsis,
               vuln.Description,
               vuln.STIGSeverity,
               vuln.CVE,
               vuln.PublicationDate,
               vuln.PatchDate,
               vuln.ExploitFramework
               );
            }

            // The caller gets a table that is not attached to any grid or shared table.
            return _dtDvlFilter;
        }

        /// <summary>
        /// Display the grid's column chooser.
        /// </summary>
        private void UbtnColumnchoose_Click(object sender, EventArgs e) {
            // Style builds the column chooser for this grid, and it is shown without blocking the
            // rest of the form.
            Style.colChooserDialog(this.ultraGrid1).Show();
        }

        /// <summary>
        /// Handles double-click events to show a popup window with the contents of the cell being popped up.
        /// </summary>
        private void UltraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e) {
            // Create a popup form.
            PopupForm p = new PopupForm(e.Cell.Text, null);

            // Show the popup dialog box.
            p.Show();
        }

        /// <summary>
        /// Loads the ungrouped vulnerability data into the grid.
        /// </summary>
        private void Loadxmldata() {

            // The load runs on the UI thread, so the wait cursor shows while the rows are rebuilt.
            Cursor.Current = Cursors.WaitCursor;

            // Clear the existing data.
            DataTables._dtdvl.Clear();

            // Fetch the required results.
            var query = from s in DataTables._dtvulns.AsEnumerable()
                         select new
                         {
                             // Same projection as getVulnData but over every row of _dtvulns, with
                             // no file filter.
                             PluginID = s.Field<string>("PluginIDNoURL"),
                             PluginName = s.Field<string>("Plugin Name"),
                             Severity = s.Field<string>("DOD Severity"),
                             HostIP = s.Field<string>("Host IP"),
                             Protocol = s.Field<string>("Protocol"),
                             Port = s.Field<int>("Port"),
                             ExploitAvailable = s.Field<string>("Exploit Available"),
                             MACaddr = s.Field<string>("MAC Address"),
                             DNSName = s.Field<string>("DNS Name"),
                             NetBIOS = s.Field<string>("NetBIOS"),
                             Service = s.Field<string>("Service"),
                             PluginText = s.Field<string>("PluginOutput"),
                             Synopsis = s.Field<string>("Synopsis"),
                             Description = s.Field<string>("Description"),
                             STIGSeverity = s.Field<string>("STIG Severity"),
                             CVE = s.Field<string>("CVE"),
                             PublicationDate = s.Field<string>("Publication Date"),
                             PatchDate = s.Field<string>("Patch Publication Date"),
                             ExploitFramework = s.Field<string>("ExploitNoURL"),
                         };
            // The query is run once into a list before _dtdvl is refilled.
            var todo = query.ToList();

            // Pull the data from the query results.
            foreach (var vuln in todo) {
                // Values go in by position, so their order must match the columns
                // DataTables.createDTdvl defines for _dtdvl, and Loadgroup reads those same column
                // names back.
                DataTables._dtdvl.Rows.Add(
                vuln.PluginID,
                vuln.PluginName,
                vuln.Severity,
                vuln.HostIP,
                vuln.Protocol,
                vuln.Port,
                vuln.ExploitAvailable,
                vuln.MACaddr,
                vuln.DNSName,
                vuln.NetBIOS,
                vuln.PluginText?.Substring(0, Math.Min(32760, vuln.PluginText.Length)).Trim(),
                vuln.Synopsis,
                vuln.Description,
                vuln.STIGSeverity,
                vuln.CVE,
                vuln.PublicationDate,
                vuln.PatchDate,
                vuln.ExploitFramework
                );
            }

            // Manage the pane filter (if any).
            DataTables._dtdvl.DefaultView.RowFilter = "";
            // The filter was reset just above, so an earlier filter never lingers; the placeholder
            // text or null means no filter.
            if (ufteFilter.Text != Resources.LocalizableStrings.Filter_grid_ && ufteFilter.Text != null) {
                // Escapes the user's text for the Like pattern; for example "50%" becomes "50[%]"
                // and is matched literally.
                string filterText = escapeLikeValue(ufteFilter.Text);
                // A contains-search with wildcards on both sides, matched against Plugin Name,
                // Plugin Text, Synopsis, Description and CVE; a row is kept if any one of them
                // matches.
                DataTables._dtdvl.DefaultView.RowFilter =
                    $"[Plugin Name] Like '%{filterText}%' or " +
                    $"[Plugin Text]  Like '%{filterText}%' or " +
                    $"Synopsis  Like '%{filterText}%' or " +
                    $"Description  Like '%{filterText}%' or " +
                    $"CVE Like '%{filterText}%'";
            }

            // Fill the grid with the data.
            ultraGrid1.DataSource = DataTables._dtdvl;
            // Multi-line cells let plugin output with line breaks show across several lines.
            ultraGrid1.DisplayLayout.Bands[0].Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;

            // Restores the cursor after the grid is rebound.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads a Dataview from datatable and then applies a grouping operation to it.
        /// </summary>
        private void Loadgroup() {
            // Change mouse cursor to "Work in Progress Cursor"
            Cursor.Current = Cursors.WaitCursor;

            // Define the layout of the DVL (Detailed Vulnerability Listing).
            DataTable _dtDvl = new DataTable();
            // Rows.Add below fills columns by position, so this order must match the order of the
            // values there; the column names must also match those used in
            // ultraGrid1_InitializeLayout.
            _dtDvl.Columns.Add("Plugin ID", typeof(string));
            _dtDvl.Columns.Add("Plugin Name", typeof(string));
            _dtDvl.Columns.Add("DOD Severity", typeof(string));
            _dtDvl.Columns.Add("IP Address", typeof(string));
            _dtDvl.Columns.Add("Protocol", typeof(string));
            _dtDvl.Columns.Add("Port", typeof(int)); // Int32
            _dtDvl.Columns.Add("Exploit Available", typeof(string));
            _dtDvl.Columns.Add("MAC Address", typeof(string));
            _dtDvl.Columns.Add("DNS Name", typeof(string));
            _dtDvl.Columns.Add("NetBIOS", typeof(string));
            _dtDvl.Columns.Add("Plugin Text", typeof(string));
            _dtDvl.Columns.Add("Synopsis", typeof(string));
            _dtDvl.Columns.Add("Description", typeof(string));
            _dtDvl.Columns.Add("STIG Severity", typeof(string));
            _dtDvl.Columns.Add("CVE", typeof(string));
            _dtDvl.Columns.Add("Plugin Publication Date", typeof(string));
            _dtDvl.Columns.Add("Patch Publication Date", typeof(string));
            _dtDvl.Columns.Add("Exploit Framework", typeof(string));

            // The grouping reads the rows already in DataTables._dtdvl rather than reloading
            // _dtvulns. It depends on that table holding ungrouped rows with Plugin ID,
            // Exploit Framework and IP Address columns. When GroupSepCR is set, a line break follows
            // each separator, so merged hosts show one per line.
            string separatorCr = "";
            // For example, with hosts hostA and hostB and a separator ";", GroupSepCR on gives
            // "hostA;\r\nhostB" and off gives "hostA;hostB".
            if (Properties.Settings.Default.GroupSepCR) { separatorCr = "\r\n"; }

            // Group the data and then display it.
            var groupedRows = DataTables._dtdvl.AsEnumerable().GroupBy(x => new
            {
                PluginIDNoURL = x.Field<string>("Plugin ID"),
                PluginName = x.Field<string>("Plugin Name"),
                DODseverity = x.Field<string>("DOD Severity"),
                Protocol = x.Field<string>("Protocol"),
                Port = x.Field<int>("Port"),
                ExploitAvailable = x.Field<string>("Exploit Available"),
                Synopsis = x.Field<string>("Synopsis"),
                Description = x.Field<string>("Description"),
                StigSeverity = x.Field<string>("STIG Severity"),
                CVE = x.Field<string>("CVE"),
                Plugindate = x.Field<string>("Plugin Publication Date"),
                Patchdate = x.Field<string>("Patch Publication Date"),
                ExploitNoURL = x.Field<string>("Exploit Framework"),
            }).Select(g => new
            {
                PluginID = g.First().Field<string>("Plugin ID"),
                PluginName = g.First().Field<string>("Plugin Name"),
                Severity = g.First().Field<string>("DOD Severity"),
                IPaddr = string.Join($"{Properties.Settings.Default.GroupSeparator}{separatorCr}", g.Select(z => z.Field<string>("IP Address"))),
                Protocol = g.First().Field<string>("Protocol"),
                Port = g.First().Field<int>("Port"),
                Exploit = g.First().Field<string>("Exploit Available"),
                Macaddr = string.Join($"{Properties.Settings.Default.GroupSeparator}{separatorCr}", g.Select(z => z.Field<string>("MAC Address"))),
                DNSname = string.Join($"{Properties.Settings.Default.GroupSeparator}{separatorCr}", g.Select(z => z.Field<string>("DNS Name"))),
                Netbios = string.Join($"{Properties.Settings.Default.GroupSeparator}{separatorCr}", g.Select(z => z.Field<string>("NetBIOS"))),
                plugin = string.Join($"; \r\n", g.GroupBy(h => h.Field<string>("Plugin Text")).Select(r => string.Join(", ", r.Select(v => v.Field<string>("DNS Name"))) + " - " + r.Key)),
                Synopsis = g.First().Field<string>("Synopsis"),
                Description = g.First().Field<string>("Description"),
                STIGsev = g.First().Field<string>("STIG Severity"),
                CVE = g.First().Field<string>("CVE"),
                Plugindate = g.First().Field<string>("Plugin Publication Date"),
                Patchdate = g.First().Field<string>("Patch Publication Date"),
                Exploitframe = string.Join(",", g.Select(z => z.Field<string>("Exploit Framework")))
            });
            // Rows share a group only when all thirteen key fields match, so one plugin seen on
            // two ports gives two rows; IP, MAC, DNS name, NetBIOS and plugin text are left out of
            // the key and merged, and within a group each distinct plugin text becomes "dns1, dns2
            // - text", with entries joined by "; " and a line break.
            var groupList = groupedRows.ToList();

            // One grid row per group, in the order each group first appears in _dtdvl.
            foreach (var c in groupList) {
                // Add to the datatable.
                _dtDvl.Rows.Add(new object[]
                {
                    c.PluginID,
                    c.PluginName,
                    c.Severity,
                    c.IPaddr,
                    c.Protocol,
                    c.Port,
                    c.Exploit,
                    c.Macaddr,
                    c.DNSname,
                    c.Netbios,
                    c.plugin,
                    c.Synopsis,
                    c.Description,
                    c.STIGsev,
                    c.CVE,
                    c.Plugindate,
                    c.Patchdate,
                    c.Exploitframe
                });
            }

            // Clear filters.
            foreach (UltraGridBand band in this.ultraGrid1.DisplayLayout.Bands) {
                // Clears the grid's own column filters on every grouped load, so only the
                // filter-box text below narrows the grouped rows.
                band.ColumnFilters.ClearAllFilters();
            }

            // Filter the results.
            if (ufteFilter.Text != Resources.LocalizableStrings.Filter_grid_ && ufteFilter.Text != null) {
                // Same escaping as the ungrouped load, so wildcard and quote characters are
                // matched literally.
                string filterText = escapeLikeValue(ufteFilter.Text);
                // In grouped mode only Plugin Name, Description and Synopsis are searched; CVE and
                // plugin text are not.
                _dtDvl.DefaultView.RowFilter = $"[Plugin Name] Like '%{filterText}%' or Description Like '%{filterText}%' or Synopsis Like '%{filterText}%'";
            }

            // Display the results.
            ultraGrid1.DataSource = _dtDvl;

            // Change mouse cursor back to arrow cursor.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Escapes a value for use inside a quoted Like pattern of a row filter.
        /// </summary>
        private static string escapeLikeValue(string value) {
            // Builds the escaped copy one character at a time; an empty input gives an empty
            // result.
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value) {
                // These characters are wildcards or bracket syntax in a DataView Like pattern, so
                // wrapping each one in brackets makes it literal.
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') {
                    sb.Append('[').Append(ch).Append(']');
                } else if (ch == '\'') {
                    // Doubling a single quote keeps it inside the quoted pattern, e.g. "can't*"
                    // becomes "can''t[*]".
                    sb.Append("''");
                } else {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Handles changes to the separate reports box.
        /// </summary>
        private void chkboxSepReports_CheckedChanged(object sender, EventArgs e) {
            // Save value.
            Properties.Settings.Default.ucDVLseparateReports = chkboxSepReports.Checked;
            // Saving persists the choice across program runs; UbtnExprtexcel_Click reads it from
            // the settings at export time.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container, which holds the tooltip manager, only when called
            // from Dispose rather than a finalizer.
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base class disposes the child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Build the controls of this user control.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo groupToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Checking this box will group on Plugin ID (Vulnerability). Hostname field will show all hostnames identified against the Plugin ID.", Infragistics.Win.ToolTipImage.Default, "Group on Plugin ID", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance groupToolTipAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance clrFiltersAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance clrFiltersHotTrackAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo clrFiltersToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance clrFiltersToolTipAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance columnChooseAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance columnChooseHotTrackAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo columnChooseToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance columnChooseToolTipAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance exportAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance exportHotTrackAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo exportToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance exportToolTipAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByBandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByPromptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance filterAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton clearFilterButton = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance clearFilterButtonAppearance = new Infragistics.Win.Appearance();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ubtnClrfilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnchoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExprtexcel = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxSepReports = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(3, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.checkBox1.Size = new System.Drawing.Size(75, 17);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "GROUP";
            groupToolTipAppearance.BackColor = System.Drawing.Color.White;
            groupToolTipInfo.Appearance = groupToolTipAppearance;
            groupToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            groupToolTipInfo.ToolTipText = "Checking this box will group on Plugin ID (Vulnerability). Hostname field will show all hostnames identified against the Plugin ID.";
            groupToolTipInfo.ToolTipTitle = "Group on Plugin ID";
            this.ultraToolTipManager1.SetUltraToolTip(this.checkBox1, groupToolTipInfo);
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // ubtnClrfilters
            // 
            this.ubtnClrfilters.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            clrFiltersAppearance.ImageBackground = Properties.Resources.clrfilter;
            this.ubtnClrfilters.Appearance = clrFiltersAppearance;
            this.ubtnClrfilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnClrfilters.Cursor = System.Windows.Forms.Cursors.Hand;
            clrFiltersHotTrackAppearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            clrFiltersHotTrackAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ubtnClrfilters.HotTrackAppearance = clrFiltersHotTrackAppearance;
            this.ubtnClrfilters.Location = new System.Drawing.Point(17, 12);
            this.ubtnClrfilters.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new System.Drawing.Size(30, 29);
            this.ubtnClrfilters.TabIndex = 13;
            clrFiltersToolTipAppearance.BackColor = System.Drawing.Color.White;
            clrFiltersToolTipInfo.Appearance = clrFiltersToolTipAppearance;
            clrFiltersToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            clrFiltersToolTipInfo.ToolTipTitle = "Clear Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrfilters, clrFiltersToolTipInfo);
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new System.EventHandler(this.UbtnClrfilters_Click);
            // 
            // ubtnColumnchoose
            // 
            this.ubtnColumnchoose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            columnChooseAppearance.Image = Properties.Resources.columnchooserblack;
            this.ubtnColumnchoose.Appearance = columnChooseAppearance;
            this.ubtnColumnchoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnColumnchoose.Cursor = System.Windows.Forms.Cursors.Hand;
            columnChooseHotTrackAppearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            columnChooseHotTrackAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ubtnColumnchoose.HotTrackAppearance = columnChooseHotTrackAppearance;
            this.ubtnColumnchoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnchoose.Location = new System.Drawing.Point(59, 10);
            this.ubtnColumnchoose.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnColumnchoose.Name = "ubtnColumnchoose";
            this.ubtnColumnchoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnchoose.TabIndex = 14;
            columnChooseToolTipAppearance.BackColor = System.Drawing.Color.White;
            columnChooseToolTipInfo.Appearance = columnChooseToolTipAppearance;
            columnChooseToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            columnChooseToolTipInfo.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnchoose, columnChooseToolTipInfo);
            this.ubtnColumnchoose.UseAppStyling = false;
            this.ubtnColumnchoose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnColumnchoose.Click += new System.EventHandler(this.UbtnColumnchoose_Click);
            // 
            // ubtnExprtexcel
            // 
            this.ubtnExprtexcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            exportAppearance.ImageBackground = Properties.Resources.exportexcel;
            this.ubtnExprtexcel.Appearance = exportAppearance;
            this.ubtnExprtexcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnExprtexcel.Cursor = System.Windows.Forms.Cursors.Hand;
            exportHotTrackAppearance.BackColor = System.Drawing.Color.FromArgb(227, 248, 228);
            exportHotTrackAppearance.BorderColor = System.Drawing.Color.FromArgb(227, 248, 228);
            this.ubtnExprtexcel.HotTrackAppearance = exportHotTrackAppearance;
            this.ubtnExprtexcel.Location = new System.Drawing.Point(103, 10);
            this.ubtnExprtexcel.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnExprtexcel.Name = "ubtnExprtexcel";
            this.ubtnExprtexcel.Size = new System.Drawing.Size(30, 29);
            this.ubtnExprtexcel.TabIndex = 15;
            exportToolTipAppearance.BackColor = System.Drawing.Color.White;
            exportToolTipInfo.Appearance = exportToolTipAppearance;
            exportToolTipInfo.Enabled = Infragistics.Win.DefaultableBoolean.True;
            exportToolTipInfo.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExprtexcel, exportToolTipInfo);
            this.ubtnExprtexcel.UseAppStyling = false;
            this.ubtnExprtexcel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnExprtexcel.Click += new System.EventHandler(this.UbtnExprtexcel_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ubtnClrfilters);
            this.panel1.Controls.Add(this.ubtnColumnchoose);
            this.panel1.Controls.Add(this.ubtnExprtexcel);
            this.panel1.Location = new System.Drawing.Point(873, 6);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(149, 52);
            this.panel1.TabIndex = 16;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ultraGrid1
            // 
            gridAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = gridAppearance;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            groupByBandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = groupByBandLabelAppearance;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            groupByPromptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            groupByPromptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            groupByPromptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            groupByPromptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = groupByPromptAppearance;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = System.Drawing.Color.Silver;
            cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = cellAppearance;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
            headerAppearance.TextHAlignAsString = "Left";
            headerAppearance.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAppearance.BackColor = System.Drawing.SystemColors.Window;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 58);
            this.ultraGrid1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1024, 710);
            this.ultraGrid1.TabIndex = 17;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid1_DoubleClickCell);
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(156, 396);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(130, 23);
            this.ultraFormattedLinkLabel1.TabIndex = 18;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "ultraFormattedLinkLabel1";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1024, 768);
            this.ultraPanel1.TabIndex = 19;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1024, 58);
            this.ultraPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.checkBox1);
            this.flowLayoutPanel1.Controls.Add(this.ufteFilter);
            this.flowLayoutPanel1.Controls.Add(this.chkboxSepReports);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(780, 42);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ufteFilter
            // 
            filterAppearance.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = filterAppearance;
            clearFilterButtonAppearance.FontData.BoldAsString = "True";
            clearFilterButtonAppearance.TextHAlignAsString = "Center";
            clearFilterButton.Appearance = clearFilterButtonAppearance;
            clearFilterButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            clearFilterButton.Text = "X";
            clearFilterButton.Width = 30;
            this.ufteFilter.ButtonsRight.Add(clearFilterButton);
            this.ufteFilter.Location = new System.Drawing.Point(84, 3);
            this.ufteFilter.MinimumSize = new System.Drawing.Size(0, 30);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteFilter.Size = new System.Drawing.Size(314, 30);
            this.ufteFilter.TabIndex = 33;
            this.ufteFilter.Value = "";
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // chkboxSepReports
            // 
            this.chkboxSepReports.AutoSize = true;
            this.chkboxSepReports.Location = new System.Drawing.Point(404, 3);
            this.chkboxSepReports.Name = "chkboxSepReports";
            this.chkboxSepReports.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.chkboxSepReports.Size = new System.Drawing.Size(235, 17);
            this.chkboxSepReports.TabIndex = 34;
            this.chkboxSepReports.Text = "Create one DVL Report for each scan";
            this.chkboxSepReports.UseVisualStyleBackColor = true;
            this.chkboxSepReports.CheckedChanged += new System.EventHandler(this.chkboxSepReports_CheckedChanged);
            // 
            // ucdvl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(2, 44, 67);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ultraFormattedLinkLabel1);
            this.Name = "ucdvl";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.ucdvl_Load);
            this.VisibleChanged += new System.EventHandler(this.ucdvl_VisibleChanged);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
