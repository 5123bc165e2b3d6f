/*
 * Builds a per-host tally of findings by severity from DataTables._dtvulns and shows it in an
 * UltraGrid. The table is rebuilt only when the control becomes visible after a data reload or a
 * change of severity scale. The Load handler turns the reload and severity events into flags.
 * VisibleChanged checks those flags, calls LoadTotalsByAsset and clears them. LoadTotalsByAsset
 * binds a fresh table and hands the grid to ucGenerateReports, and InitializeRow then colours the
 * nonzero counts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace NessViewer
{
    /// <summary>
    /// Dashboard > Totals by Asset: one row per scanned host with its number of findings of each
    /// severity and in all. The scale, DOD or Nessus, is picked by Settings.DashSeverity. The grid
    /// is the "Asset Overview" sheet of the Generate Report tab.
    /// </summary>
    public partial class ucTotalsByAsset : UserControl
    {
        /// <summary>
        /// Cleared after each rebuild, so hiding and showing the control again does not recount
        /// unchanged data.
        /// </summary>
        private bool reload;

        /// <summary>
        /// Kept apart from reload because a scale change needs new column names even when _dtvulns
        /// is unchanged.
        /// </summary>
        private bool severitychange;

        public ucTotalsByAsset()
        {
            InitializeComponent();
        }

        private void ucTotalsByAsset_Load(object sender, EventArgs e)
        {
            ucOptions.stylechange += (s, f) => styleForm();
            styleForm();

            DataTablesLoad.reload += (o, f) => { reload = true; };
            reload = true;

            ucOptions.severitychange += (o, f) => { severitychange = true; };

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            // One Style instance serves all three grid handlers, and the layout is saved as XML
            // under this control's Name.
            var style = new Style();
            ultraGrid1.AfterColPosChanged += (c, g) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterSortChange += (c, h) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterRowFilterChanged += (c, i) => style.afterRowFilterChanged(ultraGrid1, Name, ubtnClrfilters);
        }

        private void ucTotalsByAsset_VisibleChanged(object sender, EventArgs e)
        {
            // Rebuilt on the first show, after DataTablesLoad.reload and after the severity scale
            // changed, only while the control is visible.
            if (!Visible || !(reload || severitychange)) return;

            LoadTotalsByAsset();

            reload = false;
            severitychange = false;
        }

        private void LoadTotalsByAsset()
        {
            // The setting picks which _dtvulns column is read: true reads "DOD Severity", false
            // reads "Nessus Severity".
            string severitytype = "DOD Severity";
            if (Properties.Settings.Default.DashSeverity == false)
            {
                severitytype = "Nessus Severity";
            }

            // These names double as column names and as the exact strings matched in the severity
            // column. A finding with any other value is counted only in Total. For example, 3
            // High, 1 Low and 1 unmatched finding give High 3, Low 1, Total 5.
            string[] severities = severitytype == "DOD Severity"
                ? new[] { "Very High", "High", "Moderate", "Low", "Information" }
                : new[] { "Critical", "High", "Medium", "Low", "Information" };

            var dt = new DataTable();
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("Host IP", typeof(string));
            dt.Columns.Add("OS", typeof(string));
            // One count column per severity, named after it.
            foreach (string severity in severities)
            {
                dt.Columns.Add(severity, typeof(int));
            }
            dt.Columns.Add("Total", typeof(int));

            // The key is IP plus hostname, so one IP seen under two hostnames yields two rows.
            var hosts = DataTables._dtvulns.AsEnumerable()
                .GroupBy(r => new { ip = r.Field<string>("Host IP"), hostname = r.Field<string>("Hostname") });
            foreach (var host in hosts)
            {
                DataRow row = dt.NewRow();
                row["Hostname"] = host.Key.hostname;
                row["Host IP"] = host.Key.ip;
                // First() cannot throw here, since GroupBy yields only non-empty groups; OS is
                // taken from the host's first finding.
                row["OS"] = host.First()["OS"];
                foreach (string severity in severities)
                {
                    // Each severity rescans the whole group, so a host costs five passes plus one
                    // more for Total.
                    row[severity] = host.Count(r => r.Field<string>(severitytype) == severity);
                }
                row["Total"] = host.Count();
                dt.Rows.Add(row);
            }

            ultraGrid1.DataSource = dt;
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);

            // post data to the reports tab for report generation
            ucGenerateReports.UgOverview = ultraGrid1;
        }

        private void styleForm()
        {
            var s = new Style();
            s.applyPreset(ultraGrid1);
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var style = new Style();
            style.gridIntializeLayout((UltraGrid)sender, Name, null, ubtnClrfilters);
        }

        private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // A count above 0 takes its severity's colour; a 0 keeps the default.
            foreach (var severity in new[]
                     {
                         new { Name = "Critical", Color = Color.DarkRed }, new { Name = "Very High", Color = Color.DarkRed },
                         new { Name = "High", Color = Color.Red },
                         new { Name = "Medium", Color = Color.Orange }, new { Name = "Moderate", Color = Color.Orange },
                         new { Name = "Low", Color = Color.Green },
                         new { Name = "Information", Color = Color.DeepSkyBlue }
                     })
            {
                // The list holds names from both scales, but only one scale's columns exist at a
                // time, so the others are skipped.
                if (!e.Row.Cells.Exists(severity.Name)) continue;
                UltraGridCell cell = e.Row.Cells[severity.Name];
                // The type pattern skips DBNull or non-int values. Critical and Very High share a
                // colour, as do Medium and Moderate, so both scales look alike.
                if (cell.Value is int count && count > 0)
                {
                    cell.Appearance.ForeColor = severity.Color;
                }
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
