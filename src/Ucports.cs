/*
 * A user control that lists port findings from the shared vulnerabilities table in one grid, with
 * four views: a plain port list, ports grouped by port, ports grouped by host, or ports joined to
 * listener findings. Choosedata is the single entry point for every view: it always rebuilds the
 * shared ports table first, and the grouped and listener views then read from that table. The
 * filter box, the three mutually exclusive check boxes and the reload flag all end in Choosedata.
 * The grid layout is saved and restored under a name that depends on which view is active.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using NessViewer.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NessViewer
{
    /// <summary>
    /// Hosts the port grid and its toolbar, and keeps at most one of the three view check boxes
    /// checked at a time.
    /// </summary>
    public sealed class Ucports : UserControl
    {
        /// <summary>
        /// Set by the data-load event, and consumed by the next VisibleChanged that finds the
        /// control visible, so a hidden tab rebuilds its grid only when it is shown again.
        /// </summary>
        private bool reload;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private System.Windows.Forms.CheckBox checkBoxListeners;
        private Infragistics.Win.Misc.UltraButton ubtnClrfilters;
        private Infragistics.Win.Misc.UltraButton ubtnColumnchoose;
        private Infragistics.Win.Misc.UltraButton ubtnExprtexcel;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.CheckBox checkBox2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;

        public Ucports()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The ports table is awaited before anything else so later handlers can rely on it. The
        /// grey placeholder text is assigned before TextChanged is subscribed, so setting it does
        /// not start a reload.
        /// </summary>
        private async void Ucports_Load(object sender, EventArgs e)
        {
            await DataTables.createDTports();

            // Only raises the flag; the rebuild is deferred to Ucports_VisibleChanged.
            DataTablesLoad.reload += (o, f) => this.reload = true;

            ucOptions.stylechange += async (s, f) => await this.styleForm();
            await this.styleForm();

            // text in filter box
            this.ufteFilter.ForeColor = SystemColors.GrayText;
            this.ufteFilter.Text = Resources.LocalizableStrings.Filter_grid_;

            // reload the data when the filter text changes
            this.ufteFilter.TextChanged += new EventHandler(this.filterTextChanged);

            // save the grid layout on column, sort and filter changes
            this.ultraGrid1.AfterColPosChanged += new AfterColPosChangedEventHandler(this.saveGridAsXML);
            // Sort changes and column moves share one handler that writes the layout under the
            // current view's save name.
            this.ultraGrid1.AfterSortChange += new BandEventHandler(this.saveGridAsXML);
            this.ultraGrid1.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(this.afterRowFilterChanged);

            // add padding to middle panel
            this.ultraPanel1.ClientArea.Padding = new Padding(10);
        }

        /// <summary>
        /// Reapplies the grid preset, the filter box style and the colours and fonts from settings,
        /// and resets all three view check boxes to unchecked. It runs once on load and again on
        /// every style change event.
        /// </summary>
        private async Task styleForm()
        {
            Style style = new Style();
            style.applyPreset(this.ultraGrid1);
            style.styleUltraFormattedTextEditor(this.ufteFilter);

            this.BackColor = NessViewer.Properties.Settings.Default.ColorBackground;

            this.checkBox1.CheckState = CheckState.Unchecked;
            this.checkBox2.CheckState = CheckState.Unchecked;
            this.checkBoxListeners.CheckState = CheckState.Unchecked;

            this.checkBox1.ForeColor = NessViewer.Properties.Settings.Default.ColorTextTab;
            this.checkBox1.Font = NessViewer.Properties.Settings.Default.FontAllOther;

            this.checkBox2.ForeColor = NessViewer.Properties.Settings.Default.ColorTextTab;
            this.checkBox2.Font = NessViewer.Properties.Settings.Default.FontAllOther;

            this.checkBoxListeners.ForeColor = NessViewer.Properties.Settings.Default.ColorTextTab;
            this.checkBoxListeners.Font = NessViewer.Properties.Settings.Default.FontAllOther;
        }

        /// <summary>
        ///  Handles pre-init settings and re-applies saved XML style
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The grid that raised the event is used rather than the field, though both are the
            // same control here.
            UltraGrid ultraGrid = (UltraGrid)sender;

            // set layout (saved on column/sort changes and restored on grid reload)
            string gridSaveName = this.getGridSaveName();

            Style style = new Style();
            // The save name differs per view, so each view restores its own column layout.
            // Choosedata replaces the DataSource, which raises this event again on each view
            // switch.
            style.gridIntializeLayout(ultraGrid, gridSaveName, this.ubtnColumnchoose, this.ubtnClrfilters);
            // Set after the preset and the saved layout are applied, so this click action wins
            // over either of them.
            ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
        }


        /// <summary>
        /// Rebuilds only when the control is becoming visible and a data reload has been signalled
        /// since the last rebuild.
        /// </summary>
        private void Ucports_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == false) { return; }

            // only refresh the data if the dtvulns table has changed
            if (!this.reload) { return; }

            this.Choosedata();
            // Cleared after the rebuild, so later show and hide cycles reuse the grid as it is.
            this.reload = false;
        }


        /// <summary>
        /// The check boxes have AutoCheck off, so this handler does the toggling itself. Checking
        /// this box unchecks the other two; clicking it while checked unchecks it and returns to
        /// the plain port list.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if (this.checkBox1.CheckState == CheckState.Checked)
            {
                this.checkBox1.CheckState = CheckState.Unchecked;
            } else
            {
                this.checkBox1.CheckState = CheckState.Checked;
                this.checkBox2.CheckState = CheckState.Unchecked;
                this.checkBoxListeners.CheckState = CheckState.Unchecked;
            }

            // With no vulnerabilities loaded there is nothing to query, so only the check state
            // changes.
            if (DataTables._dtvulns != null)
            {
                this.Choosedata();
            }
        }

        /// <summary>
        /// Same exclusive toggle as checkBox1_Click, for the host grouping view.
        /// </summary>
        private void checkBox2_Click(object sender, EventArgs e)
        {
            if (this.checkBox2.CheckState == CheckState.Checked)
            {
                this.checkBox2.CheckState = CheckState.Unchecked;
            }
            else
            {
                this.checkBox1.CheckState = CheckState.Unchecked;
                this.checkBox2.CheckState = CheckState.Checked;
                this.checkBoxListeners.CheckState = CheckState.Unchecked;
            }

            if (DataTables._dtvulns != null)
            {
                this.Choosedata();
            }
        }

        /// <summary>
        /// Same exclusive toggle, for the listener join view.
        /// </summary>
        private void checkBoxListeners_Click(object sender, EventArgs e)
        {
            if (this.checkBoxListeners.CheckState == CheckState.Checked)
            {
                this.checkBoxListeners.CheckState = CheckState.Unchecked;
            }
            else
            {
                this.checkBox1.CheckState = CheckState.Unchecked;
                this.checkBox2.CheckState = CheckState.Unchecked;
                this.checkBoxListeners.CheckState = CheckState.Checked;
            }

            if (DataTables._dtvulns != null)
            {
                this.Choosedata();
            }
        }





        /// <summary>
        /// Rebuilds the grid for the current check-box state. LoadPortdata always runs first
        /// because the other loaders read its output from the ports table; each of them then
        /// replaces the grid's DataSource with its own table.
        /// </summary>
        private void Choosedata()
        {
            // Also sets the grid source to the ports table, which is what the grid shows when no
            // box is checked.
            this.LoadPortdata();

            if (this.checkBox1.Checked == true)
            {
                this.LoadGroupPort();
            }

            if (this.checkBox2.Checked == true)
            {
                this.LoadGroupHost();
            }

            if (this.checkBoxListeners.Checked == true)
            {
                this.Loadxmldatalistener();
            }

            // set text for group bar
            this.ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(this.ultraGrid1);

            // post data to the reports tab for report generation
            ucGenerateReports.UgPorts = this.ultraGrid1;
        }



        /// <summary>
        /// Debounced reload on filter text changes. The 100 ms await returns control to the UI loop
        /// before the rebuild, and every change starts its own delayed reload.
        /// </summary>
        private async void filterTextChanged(object sender, EventArgs e)
        {
            // fix for text changing
            await Task.Delay(100);

            if (DataTables._dtvulns != null)
            {
                this.Choosedata();
            }
        }

        /// <summary>
        /// Removes the placeholder and restores normal text colour the first time the box gets
        /// focus. Typed text is left untouched.
        /// </summary>
        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            if (this.ufteFilter.Text != Resources.LocalizableStrings.Filter_grid_) { return; }

            this.ufteFilter.ForeColor = SystemColors.WindowText;
            this.ufteFilter.Text = "";
        }

        /// <summary>
        /// The X button clears the text, which also fires TextChanged, then refreshes the
        /// clear-filters button state and rebuilds the grid at once.
        /// </summary>
        private void ufteFilter_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.ufteFilter.Text = "";

            Style style = new Style();
            style.columnsFiltered(this.ultraGrid1, this.ubtnClrfilters);
            this.Choosedata();
        }

        private void UbtnClrfilters_Click(object sender, EventArgs e)
        {
            // Setting the text to null fires TextChanged, so the grid is rebuilt without the text
            // filter; the grid's own column filters are cleared by the Style call below.
            this.ufteFilter.Text = null;

            // clears saved grid row filter related settings
            string gridSaveName = this.getGridSaveName();

            Style style = new Style();
            style.clearAllGridFilters(this.ultraGrid1, gridSaveName, this.ubtnClrfilters);
        }


        /// <summary>
        ///  Returns a saved name that corresponds to the corresponding grid positions in the related grids
        /// </summary>
        private string getGridSaveName()
        {
            // The control name alone is the key for the plain view. For example, with the control
            // named "Ucports" and the host box checked, the key is "Ucports_grouped_host". Because
            // at most one box is checked, the order of these tests does not change the result.
            string gridSaveName = this.Name;

            if (this.checkBox1.Checked == true)
            {
                gridSaveName += "_grouped_port";
                return gridSaveName;
            }
            if (this.checkBox2.Checked == true) { gridSaveName += "_grouped_host";
                return gridSaveName;
            }
            if (this.checkBoxListeners.Checked == true) { gridSaveName += "_listeners";
                return gridSaveName;
            }

            return gridSaveName;
        }


        private void UbtnExprtexcel_Click(object sender, EventArgs e)
        {
            // saves the ultragrid to excel
            excelHandler.saveGridToExcel(this.ultraGrid1);
        }

        private void UbtnColumnchoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog cc = Style.colChooserDialog(this.ultraGrid1);

            // attach follow-up sub to form close so selected columns can be saved
            cc.FormClosing += new FormClosingEventHandler(this.ColumnChoose_FormClosing);

            // show the dialog
            cc.Show();
        }

        /// <summary>
        /// Runs as the chooser closes, so the column visibility it saves is the one the user just
        /// picked.
        /// </summary>
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            // sets checkbox to check if any columns are hidden
            Style style = new Style();
            // Updates the column chooser button to show whether any columns are now hidden.
            style.columnsHidden(ultraGrid1, this.ubtnColumnchoose);

            // save the new grid layout
            this.saveGridAsXML(null, null);
        }


        /// <summary>
        /// Opens the full text of the double-clicked cell in a separate popup window.
        /// </summary>
        private void UltraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            PopupForm pf = new PopupForm(e.Cell.Text, null);
            pf.Show();
        }


        /// <summary>
        /// Writes the current grid layout to storage under the active view's save name.
        /// </summary>
        private void saveGridAsXML(object sender, EventArgs e)
        {
            Style style = new Style();
            string gridSaveName = this.getGridSaveName();
            style.SaveGridAsXML(this.ultraGrid1, gridSaveName);
        }


        /// <summary>
        /// Passes the active view's save name so the row-filter state is stored for that view.
        /// </summary>
        private void afterRowFilterChanged(object sender, EventArgs e)
        {
            Style style = new Style();
            string gridSaveName = this.getGridSaveName();
            style.afterRowFilterChanged(this.ultraGrid1, gridSaveName, this.ubtnClrfilters);
        }


        /// <summary>
        ///  Escapes a value for use inside a LIKE pattern of a row filter
        /// </summary>
        private static string escapeFilterValue(string value)
        {
            // Null and empty strings are returned unchanged.
            if (string.IsNullOrEmpty(value)) { return value; }

            StringBuilder escaped = new StringBuilder();
            foreach (char ch in value)
            {
                // In DataView RowFilter LIKE patterns, * and % are wildcards and brackets start an
                // escape, so each is wrapped in brackets to match literally. For example "a*b"
                // becomes "a[*]b" and "[" becomes "[[]".
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    escaped.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    // A single quote would end the quoted pattern literal, so it is doubled. For
                    // example "O'Neil" becomes "O''Neil".
                    escaped.Append("''");
                }
                else
                {
                    escaped.Append(ch);
                }
            }
            return escaped.ToString();
        }


        /// <summary>
        /// Refills the shared ports table from vulnerability rows whose plugin ID is one of the
        /// listed port scanner IDs. Rows are ordered by port, then hostname. Every matching row
        /// needs a non-null Port, because Field&lt;int&gt; cannot read a null, and a non-null
        /// PluginOutput, because it is trimmed.
        /// </summary>
        private void LoadPortdata()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The shared table is cleared before refilling, so repeated calls do not add duplicate
            // rows.
            DataTables._dtports.Clear();

            // port scanner plugins
            var ports = from x in DataTables._dtvulns.AsEnumerable()
                        where (x.Field<string>("PluginIDNoURL") == "14272") ||
                              (x.Field<string>("PluginIDNoURL") == "34220") ||
                              (x.Field<string>("PluginIDNoURL") == "34277") ||
                              (x.Field<string>("PluginIDNoURL") == "11219") ||
                              (x.Field<string>("PluginIDNoURL") == "10335") ||
                              (x.Field<string>("PluginIDNoURL") == "14274") ||
                              (x.Field<string>("PluginIDNoURL") == "10180")
                        orderby x.Field<int>("Port"), x.Field<string>("Hostname")
                        select new
                        {
                            // The projected names are used only inside this method; the table
                            // columns are filled by position below.
                            HostIP = x.Field<string>("Host IP"),
                            Hostname = x.Field<string>("Hostname"),
                            OS = x.Field<string>("OS"),
                            PluginID = x.Field<string>("PluginIDNoURL"),
                            Port = x.Field<int>("Port"),
                            Service = x.Field<string>("Service"),
                            Protocol = x.Field<string>("Protocol"),
                            PluginOutput = x.Field<string>("PluginOutput"),
                            Synopsis = x.Field<string>("Synopsis")
                        };

            foreach (var port in ports.ToList())
            {
                // Values are added by position, so their order must match the column order of the
                // shared ports table.
                DataTables._dtports.Rows.Add(port.HostIP, port.Hostname, port.OS, port.PluginID, port.Port, port.Service, port.Protocol, port.PluginOutput.Trim(), port.Synopsis);
            }

            // The sort and the filter apply only to the DefaultView. The grouped and listener
            // loaders read the table's Rows through AsEnumerable, so they see every port row
            // whatever filter is set here.
            DataTables._dtports.DefaultView.Sort = "Port";

            // do the filtering
            if ((this.ufteFilter.Text != Resources.LocalizableStrings.Filter_grid_) && (this.ufteFilter.Text != null))
            {
                string filterText = escapeFilterValue(this.ufteFilter.Text);
                // Matches the text anywhere in service, protocol, plugin output or synopsis. For
                // example, typing "ssh" keeps any row with "ssh" in one of those four columns.
                DataTables._dtports.DefaultView.RowFilter = "Service Like '%" + filterText + "%' or Protocol Like '%" + filterText + "%' or PluginOutput Like '%" + filterText + "%' or Synopsis Like '%" + filterText + "%'";
            }

            this.ultraGrid1.DataSource = DataTables._dtports;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds a separate table that pairs each port row with listener findings for the same
        /// host IP and port. It reads the shared ports table, so LoadPortdata must have run first
        /// in the same refresh.
        /// </summary>
        private void Loadxmldatalistener()
        {
            /*
            plugin 25221 - Linux/UNIX Unexpected Services Via Remote Listeners
            plugin 34252 - Windows Unexpected Services Via Remote Listeners
            */

            Cursor.Current = Cursors.WaitCursor;

            // This table has an extra Listener column between Protocol and PluginOutput, and the
            // Rows.Add call below fills columns in that order.
            DataTable dtListeners = new DataTable();
            dtListeners.Columns.Add("Host IP", typeof(string));
            dtListeners.Columns.Add("Hostname", typeof(string));
            dtListeners.Columns.Add("OS", typeof(string));
            dtListeners.Columns.Add("PluginID", typeof(string));
            dtListeners.Columns.Add("Port", typeof(int));
            dtListeners.Columns.Add("Service", typeof(string));
            dtListeners.Columns.Add("Protocol", typeof(string));
            dtListeners.Columns.Add("Listener", typeof(string));
            dtListeners.Columns.Add("PluginOutput", typeof(string));
            dtListeners.Columns.Add("Synopsis", typeof(string));

            // Materialized once so the join below does not query the vulnerabilities table again
            // for each port.
            var listeners = (from x in DataTables._dtvulns.AsEnumerable()
                            where (x.Field<string>("PluginIDNoURL") == "25221") ||      // pluginID for listener
                                  (x.Field<string>("PluginIDNoURL") == "34252")        // pluginID for listener
                            select new
                            {
                                lHostIP = x.Field<string>("Host IP"),
                                lPluginID = x.Field<string>("PluginIDNoURL"),
                                lPort = x.Field<int>("Port"),
                                Listener = x.Field<string>("PluginOutput")
                            }).ToList();

            var ports = (from x in DataTables._dtports.AsEnumerable()
                         select new
                         {
                             HostIP = x.Field<string>("Host IP"),
                             Hostname = x.Field<string>("Hostname"),
                             OS = x.Field<string>("OS"),
                             PluginID = x.Field<string>("PluginID"),
                             Port = x.Field<int>("Port"),
                             Service = x.Field<string>("Service"),
                             Protocol = x.Field<string>("Protocol"),
                             PluginOutput = x.Field<string>("PluginOutput"),
                             Synopsis = x.Field<string>("Synopsis")
                         }).ToList();

            // A left outer join. Each port row appears once for every listener with the same host
            // IP and port, and once with a null listener when there is none. For example, a port
            // with two listener rows gives two grid rows, and a port with none gives one. The
            // anonymous key members must have the same names and types on both sides, so the
            // listener side renames its members to HostIP and Port.
            var query = (from port in ports.AsEnumerable()
                         join listener in listeners.AsEnumerable()
                           on new { port.HostIP, port.Port } equals new { HostIP = listener.lHostIP, Port = listener.lPort } into listenerGroup
                         select new { PORT = port, LISTENER = listenerGroup.DefaultIfEmpty() })
                        .SelectMany(x => x.LISTENER.Select(listener => new { PORT = x.PORT, LISTENER = listener }));

            foreach (var val in query.ToList())
            {
                // Listener output is trimmed and its newlines become spaces, so each listener fits
                // on one line. A null listener or null output shows the fixed placeholder text
                // instead.
                dtListeners.Rows.Add(val.PORT.HostIP, val.PORT.Hostname, val.PORT.OS, val.PORT.PluginID, val.PORT.Port, val.PORT.Service, val.PORT.Protocol, (val.LISTENER != null && val.LISTENER.Listener != null ? val.LISTENER.Listener.Trim().Replace("\n", " ") : "No Listener Information Available"), val.PORT.PluginOutput, val.PORT.Synopsis);
            }

            dtListeners.DefaultView.Sort = "Port";

            // do the filtering
            if ((this.ufteFilter.Text != Resources.LocalizableStrings.Filter_grid_) && (this.ufteFilter.Text != null))
            {
                string filterText = escapeFilterValue(this.ufteFilter.Text);
                // Adds the Listener column to the searched columns.
                dtListeners.DefaultView.RowFilter = "Protocol Like '%" + filterText + "%' or Service Like '%" + filterText + "%' or Listener Like '%" + filterText + "%' or PluginOutput Like '%" + filterText + "%' or Synopsis Like '%" + filterText + "%'";
            }

            this.ultraGrid1.DataSource = dtListeners;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds one row for each distinct port, protocol and service combination, listing the
        /// hostnames and IPs that have it. It reads all rows of the shared ports table, not its
        /// filtered view.
        /// </summary>
        private void LoadGroupPort()
        {
            Cursor.Current = Cursors.WaitCursor;


            DataTable dtGroupPort = new DataTable();
            dtGroupPort.Columns.Add("Port", typeof(int));
            dtGroupPort.Columns.Add("Service", typeof(string));
            dtGroupPort.Columns.Add("Protocol", typeof(string));
            dtGroupPort.Columns.Add("Host Names", typeof(string));
            dtGroupPort.Columns.Add("Host IPs", typeof(string));

            // we need to append a carriage return to each value in the group
            // each value is a new line
            string separatorCr = "";
            // When GroupSepCR is set, a line break follows each separator, so each value starts on
            // its own line in the cell.
            if (NessViewer.Properties.Settings.Default.GroupSepCR == true)
            {
                separatorCr = "\r\n";
            }

            // Protocol and service are trimmed only after grouping, so values that differ only by
            // surrounding spaces still form separate groups.
            var groupport = from x in DataTables._dtports.AsEnumerable()
                        group x by new
                        {
                            port = x.Field<int>("Port"),
                            protocol = x.Field<string>("Protocol"),
                            service = x.Field<string>("Service")
                        } into g
                        select new
                        {
                            Port = g.Key.port,
                            Protocol = g.Key.protocol.Trim(),
                            Service = g.Key.service.Trim(),
                            Hostnames = string.Join(NessViewer.Properties.Settings.Default.GroupSeparator + separatorCr, g.Select(z => z.Field<string>("Hostname")).Distinct()),
                            HostIPs = string.Join(NessViewer.Properties.Settings.Default.GroupSeparator + separatorCr, g.Select(z => z.Field<string>("Host IP")).Distinct())
                        };

            foreach (var port in groupport.ToList())
            {
                dtGroupPort.Rows.Add(port.Port, port.Service, port.Protocol, port.Hostnames, port.HostIPs);
            }

            dtGroupPort.DefaultView.Sort = "Port";

            // do the filtering
            if ((this.ufteFilter.Text != Resources.LocalizableStrings.Filter_grid_) && (this.ufteFilter.Text != ""))
            {
                string filterText = escapeFilterValue(this.ufteFilter.Text);
                // The text filter covers only protocol and service, since the host lists are the
                // grouped columns.
                dtGroupPort.DefaultView.RowFilter = "Protocol Like '%" + filterText + "%' or Service Like '%" + filterText + "%'";
            }

            this.ultraGrid1.DataSource = dtGroupPort;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds one row per hostname and IP pair, listing that host's ports, protocols and
        /// services. Each list is de-duplicated on its own, so positions do not line up across the
        /// lists. For example, ports 22 and 80 both over tcp give Ports "22,80" but Protocols
        /// "tcp".
        /// </summary>
        private void LoadGroupHost()
        {
            Cursor.Current = Cursors.WaitCursor;

            DataTable dtGroupHost = new DataTable();
            dtGroupHost.Columns.Add("Host Name", typeof(string));
            dtGroupHost.Columns.Add("Host IP", typeof(string));
            dtGroupHost.Columns.Add("Ports", typeof(string));
            dtGroupHost.Columns.Add("Protocols", typeof(string));
            dtGroupHost.Columns.Add("Services", typeof(string));


            // we need to conditionaly append a carriage return into each value in the group
            // each value has a new line in the text (e.g., groupby on port, adding host names in can be lengthy)
            string separatorCr = "";
            if (NessViewer.Properties.Settings.Default.GroupSepCR == true)
            {
                separatorCr = "\r\n";
            }

            var grouphost = from x in DataTables._dtports.AsEnumerable()
                            group x by new
                            {
                                hostname = x.Field<string>("Hostname"),
                                hostIP = x.Field<string>("Host IP")
                            } into g
                            select new
                            {
                                HostName = g.Key.hostname,
                                HostIP = g.Key.hostIP,
                                Ports = string.Join(NessViewer.Properties.Settings.Default.GroupSeparator + separatorCr, g.Select(z => z.Field<int>("Port").ToString()).Distinct()),
                                Protocols = string.Join(NessViewer.Properties.Settings.Default.GroupSeparator + separatorCr, g.Select(z => z.Field<string>("Protocol")).Distinct()),
                                Services = string.Join(NessViewer.Properties.Settings.Default.GroupSeparator + separatorCr, g.Select(z => z.Field<string>("Service")).Distinct())
                            };

            foreach (var host in grouphost.ToList())
            {
                dtGroupHost.Rows.Add(host.HostName, host.HostIP, host.Ports, host.Protocols, host.Services);
            }

            // The result is sorted by host name here, unlike the port-sorted views.
            dtGroupHost.DefaultView.Sort = "Host Name";

            // do the filtering
            if ((this.ufteFilter.Text != Resources.LocalizableStrings.Filter_grid_) && (this.ufteFilter.Text != ""))
            {
                string filterText = escapeFilterValue(this.ufteFilter.Text);
                dtGroupHost.DefaultView.RowFilter = "Protocols Like '%" + filterText + "%' or Services Like '%" + filterText + "%'";
            }

            this.ultraGrid1.DataSource = dtGroupHost;

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Releases the components container, which owns the filter UI provider and the tooltip
        /// manager, before the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the child controls. The three view check boxes have AutoCheck turned
        /// off, so only their Click handlers change their state. The grid fills the panel, with the
        /// filter bar and the check-box row docked above it.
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Checking this box will add a column called \"Listeners\" that is populated by a lookup using port and IP address for any related listeners identified by plugin 25221 (Linux) or 34252 (Windows).", Infragistics.Win.ToolTipImage.Default, "Listeners", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Checking this box will group on Plugin ID (Vulnerability). Hostname field will show all hostnames identified against the Plugin ID.", Infragistics.Win.ToolTipImage.Default, "Group on Plugin ID", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.checkBoxListeners = new System.Windows.Forms.CheckBox();
            this.ubtnClrfilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnchoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExprtexcel = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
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
            this.checkBox1.AutoCheck = false;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(179, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(132, 23);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "GROUP by port";
            appearance1.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo1.Appearance = appearance1;
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "Checking this box will group on Plugin ID (Vulnerability). Hostname field will show all hostnames identified against the Plugin ID.";
            ultraToolTipInfo1.ToolTipTitle = "Group on Plugin ID";
            this.ultraToolTipManager1.SetUltraToolTip(this.checkBox1, ultraToolTipInfo1);
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // ultraGrid1
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance2;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraGrid1.Location = new System.Drawing.Point(0, 86);
            this.ultraGrid1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(683, 413);
            this.ultraGrid1.TabIndex = 7;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid1_DoubleClickCell);
            // 
            // checkBoxListeners
            // 
            this.checkBoxListeners.AutoCheck = false;
            this.checkBoxListeners.AutoSize = true;
            this.checkBoxListeners.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBoxListeners.ForeColor = System.Drawing.Color.White;
            this.checkBoxListeners.Location = new System.Drawing.Point(2, 2);
            this.checkBoxListeners.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxListeners.Name = "checkBoxListeners";
            this.checkBoxListeners.Size = new System.Drawing.Size(172, 23);
            this.checkBoxListeners.TabIndex = 8;
            this.checkBoxListeners.Text = "Show related listeners";
            appearance14.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo2.Appearance = appearance14;
            ultraToolTipInfo2.ToolTipText = "Checking this box will add a column called \"Listeners\" that is populated by a lookup using port and IP address for any related listeners identified by plugin 25221 (Linux) or 34252 (Windows).";
            ultraToolTipInfo2.ToolTipTitle = "Listeners";
            this.ultraToolTipManager1.SetUltraToolTip(this.checkBoxListeners, ultraToolTipInfo2);
            this.checkBoxListeners.UseVisualStyleBackColor = true;
            this.checkBoxListeners.Click += new System.EventHandler(this.checkBoxListeners_Click);
            // 
            // ubtnClrfilters
            // 
            this.ubtnClrfilters.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance15.ImageBackground = NessViewer.Properties.Resources.clrfilter;
            this.ubtnClrfilters.Appearance = appearance15;
            this.ubtnClrfilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnClrfilters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnClrfilters.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            appearance16.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance16.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ubtnClrfilters.HotTrackAppearance = appearance16;
            this.ubtnClrfilters.Location = new System.Drawing.Point(17, 12);
            this.ubtnClrfilters.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new System.Drawing.Size(30, 29);
            this.ubtnClrfilters.TabIndex = 13;
            appearance17.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo3.Appearance = appearance17;
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipTitle = "Clear Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrfilters, ultraToolTipInfo3);
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new System.EventHandler(this.UbtnClrfilters_Click);
            // 
            // ubtnColumnchoose
            // 
            this.ubtnColumnchoose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance18.Image = NessViewer.Properties.Resources.columnchooserblack;
            this.ubtnColumnchoose.Appearance = appearance18;
            this.ubtnColumnchoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnColumnchoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnColumnchoose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            appearance19.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance19.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ubtnColumnchoose.HotTrackAppearance = appearance19;
            this.ubtnColumnchoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnchoose.Location = new System.Drawing.Point(59, 10);
            this.ubtnColumnchoose.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnColumnchoose.Name = "ubtnColumnchoose";
            this.ubtnColumnchoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnchoose.TabIndex = 14;
            appearance20.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo4.Appearance = appearance20;
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnchoose, ultraToolTipInfo4);
            this.ubtnColumnchoose.UseAppStyling = false;
            this.ubtnColumnchoose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnColumnchoose.Click += new System.EventHandler(this.UbtnColumnchoose_Click);
            // 
            // ubtnExprtexcel
            // 
            this.ubtnExprtexcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance21.ImageBackground = NessViewer.Properties.Resources.exportexcel;
            this.ubtnExprtexcel.Appearance = appearance21;
            this.ubtnExprtexcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnExprtexcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnExprtexcel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            appearance22.BackColor = System.Drawing.Color.FromArgb(227, 248, 228);
            appearance22.BorderColor = System.Drawing.Color.FromArgb(227, 248, 228);
            this.ubtnExprtexcel.HotTrackAppearance = appearance22;
            this.ubtnExprtexcel.Location = new System.Drawing.Point(103, 10);
            this.ubtnExprtexcel.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnExprtexcel.Name = "ubtnExprtexcel";
            this.ubtnExprtexcel.Size = new System.Drawing.Size(30, 29);
            this.ubtnExprtexcel.TabIndex = 15;
            appearance23.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo5.Appearance = appearance23;
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExprtexcel, ultraToolTipInfo5);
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
            this.panel1.Location = new System.Drawing.Point(532, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(149, 52);
            this.panel1.TabIndex = 18;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoCheck = false;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.checkBox2.ForeColor = System.Drawing.Color.White;
            this.checkBox2.Location = new System.Drawing.Point(317, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(132, 23);
            this.checkBox2.TabIndex = 19;
            this.checkBox2.Text = "GROUP by host";
            appearance24.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo6.Appearance = appearance24;
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "Checking this box will group on Plugin ID (Vulnerability). Hostname field will show all hostnames identified against the Plugin ID.";
            ultraToolTipInfo6.ToolTipTitle = "Group on Plugin ID";
            this.ultraToolTipManager1.SetUltraToolTip(this.checkBox2, ultraToolTipInfo6);
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Click += new System.EventHandler(this.checkBox2_Click);
            // 
            // ufteFilter
            // 
            appearance25.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance25;
            appearance26.FontData.BoldAsString = "True";
            appearance26.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance26;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton1.Text = "X";
            editorButton1.Width = 30;
            this.ufteFilter.ButtonsRight.Add(editorButton1);
            this.ufteFilter.Location = new System.Drawing.Point(9, 6);
            this.ufteFilter.MinimumSize = new System.Drawing.Size(0, 30);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteFilter.Size = new System.Drawing.Size(266, 30);
            this.ufteFilter.TabIndex = 33;
            this.ufteFilter.Value = "";
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(683, 499);
            this.ultraPanel1.TabIndex = 34;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.ClientArea.Controls.Add(this.ufteFilter);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 29);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(683, 57);
            this.ultraPanel2.TabIndex = 34;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.checkBoxListeners);
            this.flowLayoutPanel1.Controls.Add(this.checkBox1);
            this.flowLayoutPanel1.Controls.Add(this.checkBox2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(683, 29);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // Ucports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(2, 44, 67);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "Ucports";
            this.Size = new System.Drawing.Size(683, 499);
            this.Load += new System.EventHandler(this.Ucports_Load);
            this.VisibleChanged += new System.EventHandler(this.Ucports_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
