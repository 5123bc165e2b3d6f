using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace NessViewer
{
    /// <summary>
    /// Reports > Hardware: DataTables._dthardware, one row per scanned host with its name, IP,
    /// operating system, description, MAC address and DNS name. The grid is the "Hardware" sheet
    /// of the Generate Report tab.
    /// </summary>
    public partial class uchardware : UserControl
    {
        private bool reload;
        public uchardware()
        {
            InitializeComponent();
        }

        private async void uchardware_Load(object sender, EventArgs e)
        {
            // _dthardware must exist before LoadHardware clears and refills it.
            await DataTables.createDThardware();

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

        private void uchardware_VisibleChanged(object sender, EventArgs e)
        {
            // Rebuilt on the first show and again after DataTablesLoad.reload, only while the
            // control is visible.
            if (!Visible || !reload) return;

            LoadHardware();

            reload = false;
        }

        private void LoadHardware()
        {
            // Cleared first so rows do not pile up across rebuilds.
            DataTables._dthardware.Clear();

            // The host tags (operating-system, mac-address, host-fqdn) and the Host Description are
            // copied onto every finding of a host, so its first row holds them.
            var hosts = DataTables._dtvulns.AsEnumerable()
                .GroupBy(r => new { ip = r.Field<string>("Host IP"), hostname = r.Field<string>("Hostname") });
            foreach (var host in hosts)
            {
                DataRow first = host.First();
                // Values go in by position, in the order createDThardware made the columns.
                DataTables._dthardware.Rows.Add(host.Key.hostname, host.Key.ip, first["OS"], first["Host Description"], first["MAC Address"], first["DNS Name"]);
            }

            ultraGrid1.DataSource = DataTables._dthardware;
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);

            // post data to the reports tab for report generation
            ucGenerateReports.UgHardware = ultraGrid1;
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
