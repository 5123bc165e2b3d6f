using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace NessViewer
{
    /// <summary>
    /// Dashboard > Totals: the number of loaded findings (DataTables._dtvulns rows) of each
    /// severity, as tiles above the grid and as one grid row per severity. The scale, DOD or
    /// Nessus, is picked by Settings.DashSeverity as on the Patch Summary tab.
    /// </summary>
    public partial class ucTotals : UserControl
    {
        private bool reload;

        private bool severitychange;

        public ucTotals()
        {
            InitializeComponent();
        }

        private void ucTotals_Load(object sender, EventArgs e)
        {
            ucOptions.stylechange += (s, f) => styleForm();
            styleForm();

            DataTablesLoad.reload += (o, f) => { reload = true; };
            reload = true;

            ucOptions.severitychange += (o, f) => { severitychange = true; };

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            var style = new Style();
            // Column moves and sorts save the grid layout under this control's name.
            ultraGrid1.AfterColPosChanged += (c, g) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterSortChange += (c, h) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterRowFilterChanged += (c, i) => style.afterRowFilterChanged(ultraGrid1, Name, ubtnClrfilters);
        }

        private void ucTotals_VisibleChanged(object sender, EventArgs e)
        {
            // Rebuilt on the first show, after DataTablesLoad.reload and after the severity scale
            // changed, only while the control is visible.
            if (!Visible || !(reload || severitychange)) return;

            LoadTotals();

            reload = false;
            severitychange = false;
        }

        private void LoadTotals()
        {
            // The DashSeverity setting picks the scale. Any value other than false keeps DOD.
            string severitytype = "DOD Severity";
            if (Properties.Settings.Default.DashSeverity == false)
            {
                severitytype = "Nessus Severity";
            }

            // Highest first; the tiles follow the same order.
            string[] severities = severitytype == "DOD Severity"
                ? new[] { "Very High", "High", "Moderate", "Low", "Information" }
                : new[] { "Critical", "High", "Medium", "Low", "Information" };

            var dt = new DataTable();
            dt.Columns.Add(severitytype, typeof(string));
            dt.Columns.Add("Total", typeof(int));

            // Every severity of the scale gets a row, 0 when no finding has it.
            foreach (string severity in severities)
            {
                dt.Rows.Add(severity, DataTables._dtvulns.AsEnumerable().Count(r => r.Field<string>(severitytype) == severity));
            }

            ultraGrid1.DataSource = dt;

            var labels = new UltraLabel[] { ulblTotal1, ulblTotal2, ulblTotal3, ulblTotal4, ulblTotal5 };
            var boxes = new TextBox[] { txtboxTotal1, txtboxTotal2, txtboxTotal3, txtboxTotal4, txtboxTotal5 };
            for (int i = 0; i < severities.Length; i++)
            {
                labels[i].Text = severities[i];
                boxes[i].Text = dt.Rows[i].Field<int>("Total").ToString();
            }

            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);
        }

        private void styleForm()
        {
            var s = new Style();
            s.applyPreset(ultraGrid1);
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            var style = new Style();
            style.gridIntializeLayout(grid, Name, null, ubtnClrfilters);

            // Only one severity column exists at a time, depending on the scale in use.
            var band = e.Layout.Bands[0];
            if (band.Columns.Exists("DOD Severity")) band.Columns["DOD Severity"].SortComparer = new MySortComparer();
            if (band.Columns.Exists("Nessus Severity")) band.Columns["Nessus Severity"].SortComparer = new MySortComparer();
        }

        private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The severity column is named after the scale in use; its colour matches its tile.
            UltraGridCell cell = e.Row.Cells[e.Row.Cells.Exists("DOD Severity") ? "DOD Severity" : "Nessus Severity"];
            switch (cell.Value?.ToString())
            {
                case "Critical":
                case "Very High":
                    cell.Appearance.ForeColor = Color.Red;
                    break;
                case "High":
                    cell.Appearance.ForeColor = Color.OrangeRed;
                    break;
                case "Moderate":
                case "Medium":
                    cell.Appearance.ForeColor = Color.Orange;
                    break;
                case "Low":
                    cell.Appearance.ForeColor = Color.Green;
                    break;
                case "Information":
                    cell.Appearance.ForeColor = Color.DeepSkyBlue;
                    break;
            }
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelHandler.saveGridToExcel(ultraGrid1);
        }

        private void ubtnClrfilters_Click(object sender, EventArgs e)
        {
            var style = new Style();
            style.clearAllGridFilters(ultraGrid1, Name, ubtnClrfilters);
        }
    }
}
