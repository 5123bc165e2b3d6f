using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace NessViewer
{
    /// <summary>
    /// Dashboard > Scan Information: one row per loaded scan file (DataTables._dtFilesNessus) with
    /// its report, file, scan and plugin dates, the hosts it holds and how many of them had
    /// credentialed checks. The grid is the "Scan Information" sheet of the Generate Report tab.
    /// </summary>
    public partial class ucScanInformation : UserControl
    {
        private bool reload;
        public ucScanInformation()
        {
            InitializeComponent();
        }

        private void ucScanInformation_Load(object sender, EventArgs e)
        {
            ucOptions.stylechange += (s, f) => styleForm();
            styleForm();

            DataTablesLoad.reload += (o, f) => { reload = true; };
            reload = true;

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            var style = new Style();
            // Column moves and sorts save the grid layout under this control's name.
            ultraGrid1.AfterColPosChanged += (c, g) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterSortChange += (c, h) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterRowFilterChanged += (c, i) => style.afterRowFilterChanged(ultraGrid1, Name, ubtnClrfilters);
        }

        private void ucScanInformation_VisibleChanged(object sender, EventArgs e)
        {
            // Rebuilt on the first show and again after DataTablesLoad.reload, only while the
            // control is visible.
            if (!Visible || !reload) return;

            LoadScanInformation();

            reload = false;
        }

        private void LoadScanInformation()
        {
            var dt = new DataTable();
            dt.Columns.Add("Report Name", typeof(string));
            dt.Columns.Add("Filename", typeof(string));
            dt.Columns.Add("Scan Date", typeof(DateTime));
            dt.Columns.Add("Plugin Date", typeof(DateTime));
            dt.Columns.Add("Hosts", typeof(int));
            dt.Columns.Add("Credentialed Hosts", typeof(int));

            foreach (DataRow file in DataTables._dtFilesNessus.Rows)
            {
                // A host is one Host IP of the file. Every row of a host carries the same
                // Credentialed value ("yes"/"no", from plugin 19506 or the Credentialed_Scan tag).
                var hosts = DataTables._dtvulns.AsEnumerable()
                    .Where(r => r.Field<string>("Filename/Path") == file.Field<string>("Filename/Path"))
                    .GroupBy(r => r.Field<string>("Host IP"))
                    .ToList();

                dt.Rows.Add(file["Report Name"], file["Filename"], file["Scan Date"], file["Plugin Date"],
                    hosts.Count, hosts.Count(h => h.First().Field<string>("Credentialed") == "yes"));
            }

            ultraGrid1.DataSource = dt;
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);

            // post data to the reports tab for report generation
            ucGenerateReports.UgScan = ultraGrid1;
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
