/*
 * Binds DataTables._dtscanstatus to a grid only when needed: a reload flag, set on load and by
 * every DataTablesLoad.reload, makes the next visible show call createDTscanstatus and rebind the
 * grid. Column moves and sort changes save the grid layout under the control's Name. Filter
 * changes also pass the clear-filters button to the style helper.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace NessViewer
{
    /// <summary>
    /// Dashboard > Scan Status: one row per scanned host of each file (DataTables._dtscanstatus),
    /// with its credentialed scan, scan status and test plan results.
    /// </summary>
    public partial class ucScanStatus : UserControl
    {
        /// <summary>
        /// True means the grid must be rebound the next time the control becomes visible.
        /// </summary>
        private bool reload;
        public ucScanStatus()
        {
            InitializeComponent();
        }

        private void ucScanStatus_Load(object sender, EventArgs e)
        {
            ucOptions.stylechange += (s, f) => styleForm();
            styleForm();

            DataTablesLoad.reload += (o, f) => { reload = true; };
            // Set here so the first show binds the grid.
            reload = true;

            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            var style = new Style();
            // The control's Name is the key, so each control keeps its own saved layout.
            ultraGrid1.AfterColPosChanged += (c, g) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterSortChange += (c, h) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterRowFilterChanged += (c, i) => style.afterRowFilterChanged(ultraGrid1, Name, ubtnClrfilters);
        }

        private void ucScanStatus_VisibleChanged(object sender, EventArgs e)
        {
            // The grid is bound on the first show and again after DataTablesLoad.reload, only
            // while the control is visible.
            if (!Visible || !reload) return;

            DataTables.createDTscanstatus();
            ultraGrid1.DataSource = DataTables._dtscanstatus;
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);

            // Cleared only after binding, so later shows skip rebinding until another reload.
            reload = false;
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
