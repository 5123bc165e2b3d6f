/*
 * Shows a summary of IAV findings in a grid and in four severity tiles. Rows of DataTables._dtIAVs
 * whose "External Reference" starts with "IAV" are grouped by IAV, patch date, plugin ID, plugin
 * name and severity, and the matching rows are counted. Data loads lazily: Load and the
 * DataTablesLoad.reload event only set a flag, and VisibleChanged does the rebuild once the
 * control is shown. Column moves, sort changes and filter changes on the grid are passed to Style,
 * keyed by this control's Name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using System.Drawing.Text;

namespace NessViewer
{
    public partial class ucIAVMsummary : UserControl
    {
        /// <summary>
        /// Set when new data may exist and cleared after a rebuild. The grid is rebuilt at most
        /// once per reload event, and only while visible.
        /// </summary>
        private bool reload;
        public ucIAVMsummary()
        {
            InitializeComponent();
        }

        private async void ucIAVMsummary_Load(object sender, EventArgs e)
        {
            ucOptions.stylechange += async (s, f) => { await styleForm(); };
            await styleForm();

            // Only flags the data as stale. If the control is already visible, it is not rebuilt
            // until Visible next becomes true.
            DataTablesLoad.reload += (o, f) => { reload = true; };
            // Set so that the first time the control is shown, it loads the data.
            reload = true;

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            var style = new Style();
            ultraGrid5.AfterColPosChanged += (c, g) =>
            {
                style.SaveGridAsXML(ultraGrid5, this.Name);
            };

            ultraGrid5.AfterSortChange += (c, h) =>
            {
                style.SaveGridAsXML(ultraGrid5, this.Name);
            };

            ultraGrid5.AfterRowFilterChanged += (c, i) =>
            {
                style.afterRowFilterChanged(ultraGrid5, this.Name, ubtnClrfilters);
            };
        }

        private void ucIAVMsummary_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            if (!reload) return;

            // LoadIavm contains no await, so the rebuild finishes before the flag is cleared.
            LoadIavm();

            reload = false;
        }

        private async Task styleForm()
        {
            foreach (var f in new UserControl[] { })
            {
                f.BackColor = Properties.Settings.Default.ColorSubTab;
                f.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            }

            var s = new Style();
            s.applyPreset(this.ultraGrid5);
        }

        private void ubtnExcelIAVM_Click(object sender, EventArgs e)
        {
            excelHandler.saveGridToExcel(ultraGrid5);
        }

        private void ubtnClrfilters_Click(object sender, EventArgs e)
        {
            var style = new Style();
            style.clearAllGridFilters(ultraGrid5, this.Name, ubtnClrfilters);
        }

        #region IAVM
        private async Task LoadIavm()
        {
            // LoadIavmDT binds and fills the grid table. The same table then feeds the tile
            // totals.
            loadIAVMTotals(LoadIavmDT());

            ultraGrid5.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid5);
        }

        private DataTable LoadIavmDT()
        {
            // Rows with a null reference are skipped before StartsWith is called. Example: three
            // rows that share IAV, date, plugin, name and severity, with OS "A", "B", "A", become
            // one row with OS "A, B" and Total 3. Total counts rows, not distinct OS values.
            var list = (from m in DataTables._dtIAVs.AsEnumerable()
                        where m.Field<string>("External Reference") != null && m.Field<string>("External Reference").StartsWith("IAV")
                        select new { IAV = m.Field<string>("External Reference"), PatchDate = m.Field<string>("Patch Publication Date"), PluginID = m.Field<string>("PluginID"), Name = m.Field<string>("Plugin Name"), Severity = m.Field<string>("DOD Severity"), OS = m.Field<string>("OS") }
                        ).GroupBy(x => new { x.IAV, x.PatchDate, x.PluginID, x.Name, x.Severity })
                        .Select(g => new
                        {
                            IAV = g.Select(z => z.IAV).First(),
                            PatchDate = g.Select(z => z.PatchDate).First(),
                            PluginID = g.Select(z => z.PluginID).First(),
                            PluginName = g.Select(z => z.Name).First(),
                            Severity = g.Select(z => z.Severity).First(),
                            OS = string.Join(", ", g.Select(z => z.OS).Distinct()),
                            Total = g.Select(z => z.PluginID).Count()
                        }).ToList();

            var dt = new DataTable();
            dt.Columns.Add("IAV", typeof(string));
            dt.Columns.Add("Patch Publication Date", typeof(string));
            dt.Columns.Add("Plugin ID", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Severity", typeof(string));
            dt.Columns.Add("OS", typeof(string));
            dt.Columns.Add("Total", typeof(int));

            // The columns are created before binding because InitializeLayout looks up "Plugin ID"
            // and "Severity" by name. Rows added after this point reach the grid through the bound
            // table.
            ultraGrid5.DataSource = dt;

            foreach (var x in list)
            {
                dt.Rows.Add(x.IAV, x.PatchDate, x.PluginID, x.PluginName, x.Severity, x.OS, x.Total);
            }

            return dt;
        }

        /// <summary>
        /// "Moderate" rows feed the Medium tile. "Information" and any other severity are counted
        /// in no tile. Example: Very High rows with Totals 2 and 3 show 5.
        /// </summary>
        private void loadIAVMTotals(DataTable dtiavm)
        {
            int IAVMVeryHigh = dtiavm.AsEnumerable().Where(w => w.Field<string>("Severity") == "Very High").Sum(s => s.Field<int>("Total"));
            int IAVMHigh = dtiavm.AsEnumerable().Where(w => w.Field<string>("Severity") == "High").Sum(s => s.Field<int>("Total"));
            int IAVMMedium = dtiavm.AsEnumerable().Where(w => w.Field<string>("Severity") == "Moderate").Sum(s => s.Field<int>("Total"));
            int IAVMLow = dtiavm.AsEnumerable().Where(w => w.Field<string>("Severity") == "Low").Sum(s => s.Field<int>("Total"));

            txtboxIAVMVeryHigh.Text = IAVMVeryHigh.ToString();
            txtboxIAVMHigh.Text = IAVMHigh.ToString();
            txtboxIAVMMedium.Text = IAVMMedium.ToString();
            txtboxIAVMLow.Text = IAVMLow.ToString();
        }

        private void ultraGrid5_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            var style = new Style();
            style.gridIntializeLayout(grid, this.Name, null, ubtnClrfilters);

            // Plugin ID cells are drawn through the link label, which takes its link color from
            // the settings.
            e.Layout.Bands[0].Columns["Plugin ID"].EditorComponent = ultraFormattedLinkLabel1;
            ultraFormattedLinkLabel1.LinkAppearance.ForeColor = Properties.Settings.Default.ColorLinkAppearance;

            // Severity sorts through MySortComparer instead of the default string order.
            ultraGrid5.DisplayLayout.Bands[0].Columns["Severity"].SortComparer = new MySortComparer();
        }

        /// <summary>
        /// Colors the Severity text to match the tiles, and uses DeepSkyBlue for "Information".
        /// Values that match no case, including an empty value, keep the default color.
        /// </summary>
        private void ultraGrid5_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var cell = e.Row.Cells["Severity"];
            var text = cell.Value.ToString();

            switch (text)
            {
                case "Very High":
                    cell.Appearance.ForeColor = Color.Red;
                    break;
                case "High":
                    cell.Appearance.ForeColor = Color.OrangeRed;
                    break;
                case "Moderate":
                    cell.Appearance.ForeColor = Color.Orange;
                    break;
                case "Low":
                    cell.Appearance.ForeColor = Color.Green;
                    break;
                case "Information":
                    cell.Appearance.ForeColor = Color.DeepSkyBlue;
                    break;
                default:
                    break;
            }
        }
        #endregion

    }
}
