/*
 * Builds a per-host software inventory grid from the shared vulnerability table and shows it
 * either as one row per host and product or grouped by software name. Load awaits creation of the
 * shared software table, subscribes to reload, style and grid events, and binds the grid.
 * Choosedata is the single refresh path. It clears and refills the software table from plugin
 * output text, appends CPE-derived rows, and, when grouping is checked, rebinds the grid to a
 * grouped copy. A reload raised while the control is hidden only sets a flag, and the refresh runs
 * the next time the control becomes visible. Grid layout, filter and column state go to Style
 * under the control's Name, with "_grouped" added while grouping is on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinToolTip;
using System.IO;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Newtonsoft.Json.Linq;
using NessViewer.Resources;

namespace NessViewer
{
    public sealed class Ucsoftware : UserControl
    {
        /// <summary>
        /// Set by the DataTablesLoad.reload handler and cleared in VisibleChanged after Choosedata
        /// runs, so a data reload that arrives while the control is hidden is applied once, on the
        /// next show.
        /// </summary>
        bool reload;

        private System.ComponentModel.IContainer components;
        private CheckBox checkBox1;
        private UltraGrid ugsoftware;
        private UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private UltraButton ubtnClrfilters;
        private UltraButton ubtnColumnchoose;
        private UltraButton ubtnExprtexcel;
        private Panel panel1;
        private UltraToolTipManager ultraToolTipManager1;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private UltraFormattedTextEditor ufteFilter;
        private FlowLayoutPanel flowLayoutPanel1;

        public Ucsoftware()
        {
            InitializeComponent();
        }

        async private void Ucsoftware_Load(object sender, EventArgs e)
        {
            // Awaited first because the grid is bound to this table at the end of Load, and
            // Choosedata returns early while it is still null.
            await DataTables.createDTsoftware();

            DataTablesLoad.reload += (o, f) =>
            {
                reload = true;
            };

            ucOptions.stylechange += async (s, f) => { await styleForm(); };

            await styleForm();

            // The placeholder text is set before TextChanged is subscribed, so showing it does not
            // start a refresh.
            ufteFilter.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = LocalizableStrings.Filter_grid_;
            ufteFilter.TextChanged += filterTextChanged;

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            ufteFilter.ForeColor = SystemColors.GrayText;
            ufteFilter.Text = LocalizableStrings.Filter_grid_;

            // Column moves and sort changes both save the layout; filter changes go through
            // afterRowFilterChanged, which also updates the clear-filters button.
            ugsoftware.AfterColPosChanged += saveGridAsXML;
            ugsoftware.AfterSortChange += saveGridAsXML;
            ugsoftware.AfterRowFilterChanged += afterRowFilterChanged;
            ugsoftware.DataSource = DataTables._dtsoftware;
        }

        private void Ucsoftware_VisibleChanged(object sender, EventArgs e)
        {
            // Nothing is rebuilt while hidden, or when no reload is pending, so repeated show and
            // hide is cheap.
            if (!Visible)
            {
                return;
            }
            else if (!reload)
            {
                return;
            }
            else
            {
                Choosedata();
                reload = false;
            }
        }

        /// <summary>
        /// Contains no await, so it completes synchronously. It runs at load and on every
        /// ucOptions.stylechange, applying the preset first and then overriding background, grid
        /// font and checkbox colours from user settings.
        /// </summary>
        async Task styleForm()
        {
            var style = new Style();
            style.applyPreset(ugsoftware);
            style.styleUltraFormattedTextEditor(ufteFilter);
            BackColor = Properties.Settings.Default.ColorBackground;
            ugsoftware.DisplayLayout.Appearance.FontData.Name = Properties.Settings.Default.GridFont.Name;
            ugsoftware.DisplayLayout.Appearance.FontData.SizeInPoints = Properties.Settings.Default.GridFont.SizeInPoints;
            checkBox1.ForeColor = Properties.Settings.Default.ColorTextTab;
            checkBox1.Font = Properties.Settings.Default.FontAllOther;
        }

        #region ****************************  GRID MANAGEMENT ************************

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            // With the default Name the key is "Ucsoftware" for the flat view and
            // "Ucsoftware_grouped" for the grouped view, so each view is passed its own name.
            var gridname = Name;

            if (checkBox1.Checked == true)
            {
                gridname = gridname + "_grouped";
            }

            var style = new Style();
            style.gridIntializeLayout(grid, gridname, ubtnColumnchoose, ubtnClrfilters);
        }

        /// <summary>
        /// Also called directly with null arguments when the column chooser closes; the arguments
        /// are not read.
        /// </summary>
        void saveGridAsXML(object sender, System.EventArgs e)
        {
            var style = new Style();
            var gridname = Name;

            if (checkBox1.Checked == true)
            {
                gridname = gridname + "_grouped";
            }

            style.SaveGridAsXML(ugsoftware, gridname);
        }

        void afterRowFilterChanged(object sender, System.EventArgs e)
        {
            var style = new Style();
            var gridname = Name;

            if (checkBox1.Checked == true)
            {
                gridname = gridname + "_grouped";
            }

            style.afterRowFilterChanged(ugsoftware, gridname, ubtnClrfilters);            
        }

        #endregion

        #region ***************** CHOOSE SOFTWARE VIEW ****************************
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling grouping needs a full rebuild because the grouped table is derived from the
            // freshly filled flat table.
            Choosedata();
        }

        private void Choosedata()
        {
            // The null check covers calls that arrive before Load has finished creating the table.
            if (DataTables._dtsoftware == null) { return; }//data tables not created

            // Loadxmldata clears the table and loadCpeSoftware only appends, so this order
            // matters. Swapping the calls would wipe the CPE rows.
            Loadxmldata();
            loadCpeSoftware();

            //once kbs have loaded, can apply grouping setting
            if (checkBox1.Checked == true)
            {
                // Grouping reads the flat table, so it must follow both fills; it then replaces
                // the grid's data source.
                Loadxmlgroup();
            }

            // Recomputed on every refresh because the data source may have just been switched
            // between the flat and grouped tables.
            ugsoftware.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ugsoftware);

            // Hands the grid to the report generator, so it sees whichever view is currently
            // bound.
            ucGenerateReports.UgSoftware = ugsoftware;
        }


        #endregion

        #region *********************** FILTERS, SEARCH AND EXPORT ****************

        async void filterTextChanged(object sender, EventArgs e)
        {
            // Each text change waits 100 ms and then schedules its own refresh; earlier pending
            // refreshes are not cancelled.
            await Task.Delay(100);
            if (DataTables._dtvulns != null)
            {
                // Checks the vulnerability table, which Loadxmldata reads, while Choosedata itself
                // checks only the software table.
                Choosedata();
            }
        }

        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            // Only the placeholder is cleared on focus, so text the user typed is kept. Clearing
            // it raises TextChanged, which refreshes with no filter.
            if (ufteFilter.Text != LocalizableStrings.Filter_grid_)
            {
                return;
            }

            var style = new Style();
            style.styleUltraFormattedTextEditor(ufteFilter);
            ufteFilter.Text = "";
        }

        private void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            ufteFilter.Text = "";
            var style = new Style();
            // Updates the clear-filters button state before rebuilding with the now empty text.
            style.columnsFiltered(ugsoftware, ubtnClrfilters);
            Choosedata();
        }

        private void UbtnClrfilters_Click(object sender, EventArgs e)
        {
            // Null is one of the two values Loadxmldata and Loadxmlgroup treat as no text filter.
            ufteFilter.Text = null;
            var gridname = Name;

            if(checkBox1.Checked == true)
            {
                gridname = gridname + "_grouped";
            }

            var style = new Style();
            style.clearAllGridFilters(ugsoftware, gridname, ubtnClrfilters);            
        }

        private void UbtnExprtexcel_Click(object sender, EventArgs e)
        { 
            excelHandler.saveGridToExcel(ugsoftware);
        }

        private void UbtnColumnchoose_Click(object sender, EventArgs e)
        {
            // The chooser is non-modal; hidden-column state and the layout are saved only when it
            // closes.
            ColumnChooserDialog cc = Style.colChooserDialog(ugsoftware);
            cc.FormClosing += ColumnChoose_FormClosing;
            cc.Show();
        }

        void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            var style = new Style();
            style.columnsHidden(ugsoftware, ubtnColumnchoose);
            saveGridAsXML(null, null);
        }

        private void UltraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Shows the full cell text, which the grid may trim with an ellipsis.
            PopupForm form = new PopupForm(e.Cell.Text, null);
            form.Show();
        }

        #endregion

        #region ****************** PROCESSING **********************
        private void Loadxmldata()
        {
            // Empties the shared table that the grid and loadCpeSoftware both use before refilling
            // it.
            Cursor.Current = Cursors.WaitCursor;
            DataTables._dtsoftware.Clear();

            var dtvulns = DataTables._dtvulns.AsEnumerable();

            // Only rows whose PluginIDNoURL equals one of two fixed IDs are used. Each is
            // projected to the host fields plus its raw multi-line output.
            var softwares = dtvulns.Where(w => w.Field<string>("PluginIDNoURL") == "20811" || w.Field<string>("PluginIDNoURL") == "22869").Select(s => new
            {
                HostIP = s.Field<string>("Host IP"),
                Hostname = s.Field<string>("Hostname"),
                Hostdescription = s.Field<string>("Host Description"),
                OS = s.Field<string>("OS"),
                PluginID = s.Field<string>("PluginIDNoURL"),
                PluginOutput = s.Field<string>("PluginOutput"),
            }).ToList();

            // rx matches a three-letter day and month, a day number, an h:m:s time, then a 2 to 4
            // digit year.
            Regex rx = new Regex(@"\b[A-Z][a-z]{2}\s+[A-Z][a-z]{2}\s+\d{1,2}\s+\d{1,2}:\d{1,2}:\d{1,2}\s+\d{2,4}\b",
            RegexOptions.Compiled);

            // rx2 matches a bracketed "[installed on yyyy/mm/dd]" suffix.
            Regex rx2 = new Regex(@"\[\binstalled on\s+\d{4}\/\d{2}\/\d{2}\]",
            RegexOptions.Compiled);

            // rx3 matches a day and month name, a day number, a 4-digit year, then the time.
            Regex rx3 = new Regex(@"\b[A-Z][a-z]{2}\s+[A-Z][a-z]{2}\s+\d{1,2}\s+\d{4}\s+\d{1,2}:\d{1,2}:\d{1,2}\b",
            RegexOptions.Compiled);

            foreach (var row in softwares)
            {
                // Each non-empty output line becomes one software row; trimming later removes any
                // leftover carriage return.
                foreach (var value in row.PluginOutput.Split(new[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList())
                {
                    string trimmedLine = value.Trim();
                    // Header lines are skipped by exact match after trimming, so a header with
                    // different wording becomes a software row.
                    if (trimmedLine == "The following software are installed on the remote host :"
                        || trimmedLine == "The following updates are installed :"
                        || trimmedLine == "Here is the list of packages installed on the remote Red Hat Linux system :")
                    {
                        continue;
                    }

                    // Values are added by column position. The first regex that matches, checked
                    // in the order rx, rx2, rx3, is cut out of the line to form the software name,
                    // and its match fills the next column. For rx2, "[installed on " and "]" are
                    // stripped, leaving only yyyy/mm/dd. A line with no match keeps its whole text
                    // as the name, and that column gets "".
                    var newrow = DataTables._dtsoftware.Rows.Add(
                        row.HostIP,
                        row.Hostname,
                        row.Hostdescription,
                        row.OS,
                        row.PluginID,
                        NessusSoftwareName.Clean(rx.IsMatch(value) ? rx.Replace(value, "").Trim() :
                        rx2.IsMatch(value) ? rx2.Replace(value, "").Trim() :
                        rx3.IsMatch(value) ? rx3.Replace(value, "").Trim() : value.Trim()),
                        rx.IsMatch(value) ? rx.Match(value).ToString() :
                        rx2.IsMatch(value) ? rx2.Match(value).ToString().Replace("[installed on ", "").TrimEnd(']') :
                        rx3.IsMatch(value) ? rx3.Match(value).ToString() : ""

                    );

                    // The version is parsed from the cleaned name after the row exists, so the
                    // name and the version always come from the same text.
                    newrow["Version"] = NessusSoftwareName.ExtractVersion(newrow.Field<string>("Software"));
                }
            }

            // The filter is reset and then rebuilt from the box, matching OS or Software. For
            // example, typing 50% gives "OS Like '%50[%]%' or Software Like '%50[%]%'".
            DataTables._dtsoftware.DefaultView.RowFilter = "";
            if (ufteFilter.Text != LocalizableStrings.Filter_grid_ && ufteFilter.Text != null)
            {
                var filterText = escapeLikeValue(ufteFilter.Text);
                DataTables._dtsoftware.DefaultView.RowFilter = "OS Like '%" + filterText + "%' or Software Like '%" + filterText + "%'";
            }


            // Rebinding restores the flat table, which a previous grouped refresh may have
            // replaced.
            ugsoftware.DataSource = DataTables._dtsoftware;

            ugsoftware.DisplayLayout.Bands[0].Override.CellMultiLine = DefaultableBoolean.True;
            Cursor.Current = Cursors.Default;
        }

        private void Loadxmlgroup()
        {
            Cursor.Current = Cursors.WaitCursor;

            // A new table on each call, holding one row per distinct Software value.
            DataTable dtsoftwaregrouped = new DataTable();
            dtsoftwaregrouped.Columns.Add("Software");
            dtsoftwaregrouped.Columns.Add("PluginID");
            dtsoftwaregrouped.Columns.Add("OS");
            dtsoftwaregrouped.Columns.Add("Hostnames");
            dtsoftwaregrouped.Columns.Add("HostIPs");

            var separatorCr = "";

            // With GroupSeparator "," and this setting on, values join as "a,\r\nb", so each value
            // starts a new line in a multi-line cell.
            if(Properties.Settings.Default.GroupSepCR == true)
            {
                separatorCr = "\r\n";
            }

            var groupedSoftware = (from row in DataTables._dtsoftware.AsEnumerable()
                           group row by new { Software = row.Field<string>("Software") } into grp
                           select new
                           {
                               // PluginID is taken from the first row of the group. OS and host IP
                               // lists are de-duplicated, while hostnames are listed once per row,
                               // so repeats can appear.
                               Software = grp.Key.Software.Trim(),
                               plugin = grp.Select(x => x.Field<string>("PluginID")).FirstOrDefault(),
                               OSs = string.Join(Properties.Settings.Default.GroupSeparator + separatorCr, grp.Select(z => z.Field<string>("OS")).Distinct().ToList()),
                               Hostnames = string.Join(Properties.Settings.Default.GroupSeparator + separatorCr, grp.Select(z => z.Field<string>("Hostname")).ToList()),
                               HostIPs = string.Join(Properties.Settings.Default.GroupSeparator + separatorCr, grp.Select(z => z.Field<string>("Host IP")).Distinct().ToList()),
                           }).ToList();

            foreach (var result in groupedSoftware)
            {

                dtsoftwaregrouped.Rows.Add(result.Software, result.plugin, result.OSs, result.Hostnames, result.HostIPs);
            }

            // The grouped table is shown sorted by software name through its default view.
            dtsoftwaregrouped.DefaultView.Sort = "Software";

            if (ufteFilter.Text != LocalizableStrings.Filter_grid_ && ufteFilter.Text != null)
            {
                // In grouped mode only the Software column is searched.
                dtsoftwaregrouped.DefaultView.RowFilter = "Software Like '%" + escapeLikeValue(ufteFilter.Text) + "%'";
            }

            ugsoftware.DataSource = dtsoftwaregrouped;

            Cursor.Current = Cursors.Default;
        }

        // Escapes text for use inside a quoted LIKE pattern of a row filter.
        private static string escapeLikeValue(string value)
        {
            var sb = new StringBuilder();
            foreach (char ch in value)
            {
                // Wildcards are wrapped in brackets and quotes are doubled, so a'b* becomes
                // a''b[*].
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        private static void loadCpeSoftware()
        {
            // Case-insensitive key of host IP plus product name. It de-duplicates only rows added
            // by this method, not the rows from Loadxmldata.
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Maps "Filename/Path|Host IP" to the first vulnerability row for that file and host,
            // which supplies the host fields for the host CPE rows below.
            var pluginRows = new Dictionary<string, DataRow>();

            // Paired with EndLoadData in finally, so the table returns to normal loading even when
            // a row add throws.
            DataTables._dtsoftware.BeginLoadData();
            try
            {
                foreach (DataRow r in DataTables._dtvulns.Rows)
                {
                    // Fields of a deleted DataRow cannot be read, so deleted rows are skipped.
                    if (r.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    string hostIp = r.Field<string>("Host IP");
                    string fileKey = r.Field<string>("Filename/Path") + "|" + hostIp;

                    // The first row seen for a key is kept; later rows for the same file and host
                    // only contribute CPE values.
                    if (!pluginRows.ContainsKey(fileKey))
                    {
                        pluginRows.Add(fileKey, r);
                    }

                    // Expand one row per parseable CPE value.
                    string cpe = r.Field<string>("CPE");
                    if (string.IsNullOrEmpty(cpe))
                    {
                        continue;
                    }

                    // A CPE cell can hold several newline-separated values, and values that
                    // CpeSoftware.Parse rejects are dropped.
                    var values = cpe.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(CpeSoftware.Parse)
                        .Where(p => p.HasValue)
                        .Select(p => p.Value)
                        .ToList();

                    // The version string reported in the plugin output is used for a CPE
                    // with no version segment, applied only when the row has exactly one CPE value.
                    string pluginVersion = values.Count == 1
                        ? NessusSoftwareName.ExtractInstalledVersion(r.Field<string>("PluginOutput"))
                        : "";

                    foreach (var (product, version) in values)
                    {
                        // A product with version 1.2 becomes "product 1.2". An empty version
                        // leaves the bare product name, and the Version column then falls back to
                        // pluginVersion.
                        string name = version == "" ? product : product + " " + version;

                        // Add returns false for a key already present, so the same product on the
                        // same host is added once.
                        if (!seen.Add(hostIp + name))
                        {
                            continue;
                        }

                        // Eight positional values; the date column is always empty for CPE rows.
                        DataTables._dtsoftware.Rows.Add(
                            hostIp,
                            r.Field<string>("Hostname"),
                            r.Field<string>("Host Description"),
                            r.Field<string>("OS"),
                            r.Field<string>("PluginIDNoURL"),
                            name,
                            "",
                            version == "" ? pluginVersion : version);
                    }
                }

                // Host CPE labels and values, joined to a host's row by Filename/Path + Host IP.
                foreach (DataRow r in DataTables._dthostcpe.Rows)
                {
                    if (r.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    string hostIp = r.Field<string>("Host IP");

                    // Host CPE rows with no matching vulnerability row for the same file and host
                    // are skipped, because the host fields come from that row.
                    if (!pluginRows.TryGetValue(r.Field<string>("Filename/Path") + "|" + hostIp, out DataRow prow))
                    {
                        continue;
                    }

                    var cpe = CpeSoftware.Parse(r.Field<string>("CPE"));
                    if (!cpe.HasValue)
                    {
                        continue;
                    }

                    string version = cpe.Value.Item2;
                    string label = r.Field<string>("Label");

                    // A cleaned label already contains the version (e.g. "Apache 2.4.58"),
                    // so only append the CPE version when the name does not end with it.
                    string name = string.IsNullOrWhiteSpace(label) ? cpe.Value.Item1 : CpeSoftware.CleanLabel(label);
                    // A label with no version gets it appended. For example, name "nginx" with
                    // version "1.24" becomes "nginx 1.24", and an empty version leaves the name
                    // unchanged.
                    string toadd = version == "" || name.EndsWith(version, StringComparison.OrdinalIgnoreCase)
                        ? name : name + " " + version;

                    if (!seen.Add(hostIp + toadd))
                    {
                        continue;
                    }

                    // PluginID is left empty because these rows come from the host CPE table
                    // rather than from a plugin.
                    DataTables._dtsoftware.Rows.Add(
                        hostIp,
                        prow.Field<string>("Hostname"),
                        prow.Field<string>("Host Description"),
                        prow.Field<string>("OS"),
                        "",
                        toadd,
                        "",
                        version);
                }
            }
            finally
            {
                DataTables._dtsoftware.EndLoadData();
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, including the filter UI provider and tooltip manager it
        /// holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout and event wiring. The filter's TextChanged handler is attached
        /// in Load instead of here, so it is not connected until Load runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Checking this box will group on Plugin ID (Vulnerability). Hostname field will show all hostnames identified against the Plugin ID.", Infragistics.Win.ToolTipImage.Default, "Group on Plugin ID", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ugsoftware = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ubtnClrfilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnchoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExprtexcel = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ugsoftware)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.checkBox1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(4, 5);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(113, 33);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "GROUP";
            appearance1.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo1.Appearance = appearance1;
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "Checking this box will group on Plugin ID (Vulnerability). Hostname field will show all hostnames identified against the Plugin ID.";
            ultraToolTipInfo1.ToolTipTitle = "Group on Plugin ID";
            this.ultraToolTipManager1.SetUltraToolTip(this.checkBox1, ultraToolTipInfo1);
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // ugsoftware
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugsoftware.DisplayLayout.Appearance = appearance2;
            this.ugsoftware.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugsoftware.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugsoftware.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugsoftware.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugsoftware.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugsoftware.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugsoftware.DisplayLayout.MaxColScrollRegions = 1;
            this.ugsoftware.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugsoftware.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugsoftware.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugsoftware.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugsoftware.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugsoftware.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugsoftware.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugsoftware.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugsoftware.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugsoftware.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ugsoftware.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugsoftware.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugsoftware.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugsoftware.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugsoftware.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugsoftware.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugsoftware.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugsoftware.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugsoftware.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugsoftware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugsoftware.Location = new System.Drawing.Point(0, 85);
            this.ugsoftware.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ugsoftware.Name = "ugsoftware";
            this.ugsoftware.Size = new System.Drawing.Size(1024, 683);
            this.ugsoftware.TabIndex = 8;
            this.ugsoftware.Text = "ultraGrid1";
            this.ugsoftware.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ugsoftware.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid1_DoubleClickCell);
            // 
            // ubtnClrfilters
            // 
            this.ubtnClrfilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.ImageBackground = global::NessViewer.Properties.Resources.clrfilter;
            this.ubtnClrfilters.Appearance = appearance14;
            this.ubtnClrfilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnClrfilters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnClrfilters.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ubtnClrfilters.HotTrackAppearance = appearance15;
            this.ubtnClrfilters.Location = new System.Drawing.Point(26, 18);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new System.Drawing.Size(45, 45);
            this.ubtnClrfilters.TabIndex = 13;
            appearance16.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo2.Appearance = appearance16;
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipTitle = "Clear Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrfilters, ultraToolTipInfo2);
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new System.EventHandler(this.UbtnClrfilters_Click);
            // 
            // ubtnColumnchoose
            // 
            this.ubtnColumnchoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = global::NessViewer.Properties.Resources.columnchooserblack;
            this.ubtnColumnchoose.Appearance = appearance17;
            this.ubtnColumnchoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnColumnchoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnColumnchoose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ubtnColumnchoose.HotTrackAppearance = appearance18;
            this.ubtnColumnchoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnchoose.Location = new System.Drawing.Point(90, 14);
            this.ubtnColumnchoose.Name = "ubtnColumnchoose";
            this.ubtnColumnchoose.Size = new System.Drawing.Size(54, 55);
            this.ubtnColumnchoose.TabIndex = 14;
            appearance19.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo3.Appearance = appearance19;
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnchoose, ultraToolTipInfo3);
            this.ubtnColumnchoose.UseAppStyling = false;
            this.ubtnColumnchoose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnColumnchoose.Click += new System.EventHandler(this.UbtnColumnchoose_Click);
            // 
            // ubtnExprtexcel
            // 
            this.ubtnExprtexcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.ImageBackground = global::NessViewer.Properties.Resources.exportexcel;
            this.ubtnExprtexcel.Appearance = appearance20;
            this.ubtnExprtexcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnExprtexcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnExprtexcel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            this.ubtnExprtexcel.HotTrackAppearance = appearance21;
            this.ubtnExprtexcel.Location = new System.Drawing.Point(154, 15);
            this.ubtnExprtexcel.Name = "ubtnExprtexcel";
            this.ubtnExprtexcel.Size = new System.Drawing.Size(45, 45);
            this.ubtnExprtexcel.TabIndex = 15;
            appearance22.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo4.Appearance = appearance22;
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExprtexcel, ultraToolTipInfo4);
            this.ubtnExprtexcel.UseAppStyling = false;
            this.ubtnExprtexcel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnExprtexcel.Click += new System.EventHandler(this.UbtnExprtexcel_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ubtnClrfilters);
            this.panel1.Controls.Add(this.ubtnColumnchoose);
            this.panel1.Controls.Add(this.ubtnExprtexcel);
            this.panel1.Location = new System.Drawing.Point(798, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(224, 80);
            this.panel1.TabIndex = 19;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ufteFilter
            // 
            appearance23.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance23;
            appearance24.FontData.BoldAsString = "True";
            appearance24.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance24;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton1.Text = "X";
            editorButton1.Width = 30;
            this.ufteFilter.ButtonsRight.Add(editorButton1);
            this.ufteFilter.Location = new System.Drawing.Point(125, 5);
            this.ufteFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ufteFilter.MinimumSize = new System.Drawing.Size(0, 46);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteFilter.Size = new System.Drawing.Size(464, 46);
            this.ufteFilter.TabIndex = 33;
            this.ufteFilter.Value = "";
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugsoftware);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1024, 768);
            this.ultraPanel1.TabIndex = 34;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1024, 85);
            this.ultraPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.checkBox1);
            this.flowLayoutPanel1.Controls.Add(this.ufteFilter);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 5);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(786, 69);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // Ucsoftware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(44)))), ((int)(((byte)(67)))));
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Ucsoftware";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.Ucsoftware_Load);
            this.VisibleChanged += new System.EventHandler(this.Ucsoftware_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ugsoftware)).EndInit();
            this.panel1.ResumeLayout(false);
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
