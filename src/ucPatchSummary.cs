/*
 * Summarizes the loaded vulnerability rows by patch: dtpatch groups DataTables._dtvulns into one
 * row per patch date, plugin, severity, OS and name, and LoadPatchData binds that table to
 * ultraGrid4 and sums its Total Hosts Affected column into four colored boxes. The severity scheme
 * comes from the DashSeverity setting and decides both the severity column name and the box
 * labels. SetTotalsBoxesPatch labels the boxes before the data is built. Each time the control
 * becomes visible it rebuilds everything. On load it hooks style changes and saves grid layout,
 * sort and filter state under the control's Name.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Utility;
using Excel = DocumentFormat.OpenXml.Office2010.Excel;
using System.IO.Compression;

namespace NessViewer
{
    public partial class ucPatchSummary : UserControl
    {
        #region Fields
        /// <summary>
        /// Set true on load and whenever DataTablesLoad.reload fires.
        /// </summary>
        private bool reload;

        /// <summary>
        /// Set true on load and whenever ucOptions.severitychange fires.
        /// </summary>
        private bool severitychange;

        #endregion

        #region Constructors

        public ucPatchSummary()
        {
            InitializeComponent();
        }

        private async void ucPatchSummary_Load(object sender, EventArgs e)
        {
            // Re-applies the grid style preset each time the options control raises stylechange,
            // as well as once right away below.
            ucOptions.stylechange += async (s, f) => { await styleForm(); };

            await styleForm();

            DataTablesLoad.reload += (o, f) => { reload = true; };

            reload = true;

            ucOptions.severitychange += (o, f) => { severitychange = true; };

            severitychange = true;

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);


            #region Grid saving properties

            // The lambdas below capture this one Style instance. Column moves and sort changes
            // save ultraGrid4's layout as XML keyed by this control's Name. Filter changes go
            // through afterRowFilterChanged together with the clear-filters button.
            Style style = new Style();

            ultraGrid4.AfterColPosChanged += (c, g) => { style.SaveGridAsXML(ultraGrid4, this.Name); };
            ultraGrid4.AfterSortChange += (c, h) => { style.SaveGridAsXML(ultraGrid4, this.Name); };
            ultraGrid4.AfterRowFilterChanged += (c, i) => { style.afterRowFilterChanged(ultraGrid4, this.Name, ubtnClrfilters); };

            #endregion



        }

        #endregion

        #region Events

        private void ucPatchSummary_VisibleChanged(object sender, EventArgs e)
        {
            // Work happens only when the control is shown, and each showing rereads _dtvulns, so
            // the grid reflects the data current at that moment.
            if (!this.Visible) return;

            LoadPatch();
        }

        private void ubtnExcelPatch_Click(object sender, EventArgs e)
        {
            excelHandler.saveGridToExcel(ultraGrid4);
        }

        private void ubtnClrfilters_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            // Uses the same Name key and button that filter changes pass to afterRowFilterChanged.
            style.clearAllGridFilters(ultraGrid4, this.Name, ubtnClrfilters);
            return;
        }

        #endregion

        #region Methods

        
        private async Task LoadPatch()
        {
            // DashSeverity true picks the DOD column and false picks the Nessus one. The chosen
            // string is both a source column in _dtvulns and the name of the severity column in
            // the table that gets built.
            string severitytype = "DOD Severity";

            //verify which severity to load default is dod
            if (NessViewer.Properties.Settings.Default.DashSeverity == false)
            {
                severitytype = "Nessus Severity";
            }

            // Sets box labels and colors first; LoadPatchData then fills in the counts.
            SetTotalsBoxesPatch(severitytype);

            LoadPatchData(severitytype);
            // LoadPatchData contains no await, so it has finished before this line, and the prompt
            // is built from the freshly bound grid.
            ultraGrid4.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid4);
        }

        private async Task LoadPatchData(string severitytype)
        {
            //grid will be inititalized when data source is set so make sure all initalization code is prior to setting data source

            DataTable dt = dtpatch(severitytype);
            ultraGrid4.DataSource = dt;

            // The layout and row handlers are also invoked directly, which applies the Plugin ID
            // link editor, the severity sort comparers and the severity cell colors to the rows
            // now bound.
            ultraGrid4_InitializeLayout(ultraGrid4, new InitializeLayoutEventArgs(ultraGrid4.DisplayLayout));
            ultraGrid4_InitializeLayout(ultraGrid4, new InitializeLayoutEventArgs(ultraGrid4.DisplayLayout));


            foreach (var row in ultraGrid4.Rows)
                ultraGrid4_InitializeRow(ultraGrid4, new InitializeRowEventArgs(row, false));

            // Each sum adds Total Hosts Affected for rows whose severity text matches exactly; for
            // example, two "High" rows with totals 3 and 2 give high = 5. A label not listed here,
            // such as "Information", is counted in no box.
            int critical = dt.AsEnumerable().Where(w => w.Field<string>(severitytype) == "Critical").Sum(s => s.Field<int>("Total Hosts Affected"));
            int vhigh = dt.AsEnumerable().Where(w => w.Field<string>(severitytype) == "Very High").Sum(s => s.Field<int>("Total Hosts Affected"));
            int high = dt.AsEnumerable().Where(w => w.Field<string>(severitytype) == "High").Sum(s => s.Field<int>("Total Hosts Affected"));
            int medium = dt.AsEnumerable().Where(w => w.Field<string>(severitytype) == "Medium").Sum(s => s.Field<int>("Total Hosts Affected"));
            int moderate = dt.AsEnumerable().Where(w => w.Field<string>(severitytype) == "Moderate").Sum(s => s.Field<int>("Total Hosts Affected"));
            int low = dt.AsEnumerable().Where(w => w.Field<string>(severitytype) == "Low").Sum(s => s.Field<int>("Total Hosts Affected"));

            // Only four of the six sums reach the boxes: Nessus shows Critical, High, Medium and
            // Low, while DOD shows Very High, High, Moderate and Low.
            if (severitytype == "Nessus Severity")
            {
                txtboxPatch1.Text = critical.ToString();
                txtboxPatch2.Text = high.ToString();
                txtboxPatch3.Text = medium.ToString();
                txtboxPatch4.Text = low.ToString();
            }

            if (severitytype == "DOD Severity")
            {
                txtboxPatch1.Text = vhigh.ToString();
                txtboxPatch2.Text = high.ToString();
                txtboxPatch3.Text = moderate.ToString();
                txtboxPatch4.Text = low.ToString();
            }
        }

        /// <summary>
        /// Rows whose patch publication date is null are skipped; the rest are grouped on all five
        /// key fields.
        /// </summary>
        private DataTable dtpatch(string severitytype)
        {
            var distinctRows = (from m in DataTables._dtvulns.AsEnumerable()
                                where m.Field<string>("Patch Publication Date") != null
                                group m by new
                                {
                                    patchdate = m.Field<string>("Patch Publication Date"),
                                    PluginID = m.Field<string>("PluginID"),
                                    Severity = m.Field<string>(severitytype),
                                    OS = m.Field<string>("OS"),
                                    pluginname = m.Field<string>("Plugin Name")

                                } into g
                                select new
                                {
                                    // Each field is read from the group's first row, which equals
                                    // the key value because every row in the group shares it.
                                    // Total counts the source rows in the group, so three matching
                                    // rows yield one output row with Total 3.
                                    PatchDate = g.Select(z => z.Field<string>("Patch Publication Date")).First(),
                                    PluginID = g.Select(z => z.Field<string>("PluginID")).First(),
                                    PluginName = g.Select(z => z.Field<string>("Plugin Name")).First(),
                                    Severity = g.Select(z => z.Field<string>(severitytype)).First(),
                                    OS = g.Select(z => z.Field<string>("OS")).First(),
                                    Total = g.Select(c => c.Field<string>("PluginID")).Count()

                                }).ToList();


            DataTable dt = new DataTable();
            dt.Columns.Add("Patch Publication Date", typeof(String));
            dt.Columns.Add("Plugin ID", typeof(String));
            dt.Columns.Add("Name", typeof(String));
            // The column takes the name passed in, so the grid holds either "DOD Severity" or
            // "Nessus Severity", which the layout and row handlers test for.
            dt.Columns.Add(severitytype, typeof(String));
            dt.Columns.Add("OS", typeof(String));
            dt.Columns.Add("Total Hosts Affected", typeof(int));


            foreach (var item in distinctRows)
            {
                dt.Rows.Add(item.PatchDate, item.PluginID, item.PluginName, item.Severity, item.OS, item.Total);
            }

            return dt;

        }

        /// <summary>
        /// Both branches set the same red, orange-red, orange and green colors and differ only in
        /// label text. Any other value leaves the designer defaults in place.
        /// </summary>
        private void SetTotalsBoxesPatch(string severitytype)
        {
            if (severitytype == "Nessus Severity")
            {

                ulblPatchTotal1.BackColor = System.Drawing.Color.Red;
                ulblPatchTotal2.BackColor = System.Drawing.Color.OrangeRed;
                ulblPatchTotal3.BackColor = System.Drawing.Color.Orange;
                ulblPatchTotal4.BackColor = System.Drawing.Color.Green;

                txtboxPatch1.BackColor = System.Drawing.Color.Red;
                txtboxPatch2.BackColor = System.Drawing.Color.OrangeRed;
                txtboxPatch3.BackColor = System.Drawing.Color.Orange;
                txtboxPatch4.BackColor = System.Drawing.Color.Green;


                ulblPatchTotal1.Text = "Critical";
                ulblPatchTotal2.Text = "High";
                ulblPatchTotal3.Text = "Medium";
                ulblPatchTotal4.Text = "Low";

            }
            if (severitytype == "DOD Severity")
            {
                ulblPatchTotal1.BackColor = System.Drawing.Color.Red;
                ulblPatchTotal2.BackColor = System.Drawing.Color.OrangeRed;
                ulblPatchTotal3.BackColor = System.Drawing.Color.Orange;
                ulblPatchTotal4.BackColor = System.Drawing.Color.Green;

                txtboxPatch1.BackColor = System.Drawing.Color.Red;
                txtboxPatch2.BackColor = System.Drawing.Color.OrangeRed;
                txtboxPatch3.BackColor = System.Drawing.Color.Orange;
                txtboxPatch4.BackColor = System.Drawing.Color.Green;

                ulblPatchTotal1.Text = "Very High";
                ulblPatchTotal2.Text = "High";
                ulblPatchTotal3.Text = "Moderate";
                ulblPatchTotal4.Text = "Low";

            }

            
        }


        private async Task styleForm()
        {
            //handle usercontrols
            foreach (UserControl u in new UserControl[] { })
            {
                u.BackColor = Properties.Settings.Default.ColorSubTab;
                u.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            }

            var style = new Style();
            // Runs on load and again on every ucOptions.stylechange.
            style.applyPreset(ultraGrid4);

            return;
        }

        private void ultraGrid4_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid ultraGrid = (UltraGrid)sender;

            Style style = new Style();

            style.gridIntializeLayout(ultraGrid, this.Name, null, ubtnClrfilters);

            // Plugin ID cells use the formatted link label as their editor, so they render as
            // links in the link color taken from settings.
            e.Layout.Bands[0].Columns["Plugin ID"].EditorComponent = ultraFormattedLinkLabel1;

            ultraFormattedLinkLabel1.LinkAppearance.ForeColor = Properties.Settings.Default.ColorLinkAppearance;

            var band = ultraGrid4.DisplayLayout.Bands[0];

            // Only one severity column exists per build, so the Exists checks pick whichever one
            // is present before a MySortComparer is assigned to it.
            if (band.Columns.Exists("DOD Severity"))
            {
                band.Columns["DOD Severity"].SortComparer = new MySortComparer();
            }
            if (band.Columns.Exists("Nessus Severity"))
            {
                band.Columns["Nessus Severity"].SortComparer = new MySortComparer();
            }

        }

        private void ultraGrid4_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridColumn column = null;

            // DOD Severity is tested first; if neither column exists, the row is left unstyled.
            if (e.Row.Cells.Exists("DOD Severity")) { column = e.Row.Cells["DOD Severity"].Column; }
            else if (e.Row.Cells.Exists("Nessus Severity")) { column = e.Row.Cells["Nessus Severity"].Column; }

            if (column == null) return;

            UltraGridCell cell = e.Row.Cells[column.Key];

            string severity = cell.Value?.ToString();
            // Null or empty severity cells keep their default color.
            if (string.IsNullOrEmpty(severity)) return;


            // Critical and Very High share dark red, and Moderate and Medium share orange; any
            // unlisted label keeps its current color.
            switch (severity)
            {
                case "Critical":
                case "Very High":
                    cell.Appearance.ForeColor = System.Drawing.Color.DarkRed;
                    break;
                case "High":
                    cell.Appearance.ForeColor = System.Drawing.Color.Red;
                    break;
                case "Moderate":
                case "Medium":
                    cell.Appearance.ForeColor = System.Drawing.Color.Orange;
                    break;
                case "Low":
                    cell.Appearance.ForeColor = System.Drawing.Color.Green;
                    break;
                case "Information":
                    cell.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    break;
            }
        }

        #endregion
    }
}
