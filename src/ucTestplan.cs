using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NessViewer.Properties;
using NessViewer.Resources;

namespace NessViewer
{
    /// <summary>
    /// Files > Testplan: the assets of a test plan workbook, compared with the hosts of the loaded
    /// scans. Each plan row's "Test Result Loaded" says whether the asset was scanned, each
    /// _dtscanstatus row's "In Testplan?" whether the scanned host is on the plan, and
    /// DashboardStatus.testplanStatus sums both up for the dashboard's Test Plan button.
    /// </summary>
    public partial class ucTestplan : UserControl
    {
        /// <summary>DashboardStatus.testplanStatus was set again.</summary>
        public static event EventHandler testplanchange;

        public ucTestplan()
        {
            InitializeComponent();
        }

        private async void ucTestplan_Load(object sender, EventArgs e)
        {
            await DataTables.createDTtestplan();
            ultraGrid1.DataSource = DataTables._dttestplan;

            ucOptions.stylechange += async (s, f) => await styleForm();
            await styleForm();
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            // Every scan load rebuilds _dtscanstatus, so the plan is compared again.
            DataTablesLoad.reload += (o, f) => compareTestplan();

            var style = new Style();
            // Grid column order, sort and filter are saved under this control's Name.
            ultraGrid1.AfterColPosChanged += (c, g) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterSortChange += (c, h) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterRowFilterChanged += (c, i) => { style.afterRowFilterChanged(ultraGrid1, Name, null); };
        }

        private async Task styleForm()
        {
            var style = new Style();
            style.applyPreset(ultraGrid1);
            foreach (var btn in new[] { ubtnImportExcel, ubtnClear })
                style.styleButton(btn);
            var s1 = Settings.Default.FontAllOther.Size;
            foreach (var label in new[] { ulblMain, ulblSub })
            {
                label.ForeColor = Settings.Default.ColorTextSubTab;
                label.Font = new Font(Settings.Default.FontAllOther.Name, s1, FontStyle.Bold);
            }

            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, s1 + 2, FontStyle.Bold);
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            var style = new Style();
            style.gridIntializeLayout(grid, Name, null, null);

            // Remove is an always-visible button column, handled in ultraGrid1_ClickCellButton.
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        private void ubtnImportExcel_Click(object sender, EventArgs e)
        {
            var openFileDialog1 = new OpenFileDialog
            {
                Title = LocalizableStrings.Form1_ubtnFromExcel_Click_Browse_for_Excel_files,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "Excel",
                Filter = "Excel Files|*.xls;*.xlsx;*.xlsm",
                RestoreDirectory = true
            };
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            loadTestplanExcel(openFileDialog1.FileName);
            compareTestplan();
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The user picks a worksheet; closing the picker imports nothing. Row 0 is the header
        /// row and names the columns of _dttestplan by their captions (HostIP for ip, Asset Type
        /// for assettype, and so on); every one but Remove must be there, in any order. Each
        /// later row becomes a plan row.
        /// </summary>
        private static void loadTestplanExcel(string fname)
        {
            var wb = excelHandler.loadExcelWorkbook(fname);
            if (wb == null) return;

            var selectsheet = new PopupExcelImport(wb);
            if (selectsheet.ShowDialog() != DialogResult.OK) return;
            var sheet = wb.Worksheets[selectsheet.SelSheet];

            // The header row holds captions, so the check runs on a table named by them.
            var captions = new DataTable();
            foreach (DataColumn column in DataTables._dttestplan.Columns)
                captions.Columns.Add(column.Caption);
            var notcols = excelHandler.verifyExcelCols(captions, sheet);
            if (notcols.Any())
            {
                MessageBox.Show("The required columns were not found in the spreadsheet. They are either missing or the column headers do not match the correct values." +
                                "\r\n\r\nThe columns missing are:\r\n\r\n" + string.Join("\r\n", notcols) +
                                "\r\n\r\nCorrect the spreadsheet and try again.", "Spreadsheet Missing Columns");
                return;
            }

            var header = sheet.Rows[0].Cells.Select(cell => cell.GetText().Trim()).ToList();
            try
            {
                for (var row = 1; row < sheet.Rows.Count(); row++)
                {
                    var newrow = DataTables._dttestplan.NewRow();
                    foreach (DataColumn column in DataTables._dttestplan.Columns)
                    {
                        var i = header.IndexOf(column.Caption);
                        if (i >= 0) newrow[column] = sheet.Rows[row].Cells[i].Value ?? DBNull.Value;
                    }
                    DataTables._dttestplan.Rows.Add(newrow);
                }
            }
            catch (Exception c)
            {
                MessageBox.Show(c.ToString());
            }
        }

        /// <summary>
        /// A plan asset and a scanned host are the same when the IP matches, or the plan's
        /// Hostname or FQDN matches the scanned host name (case aside).
        /// </summary>
        private static bool sameAsset(DataRow plan, DataRow scan)
        {
            bool same(string a, string b) => !string.IsNullOrWhiteSpace(a) && string.Equals(a.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);
            return same(plan["ip"].ToString(), scan["HostIP"].ToString())
                   || same(plan["Hostname"].ToString(), scan["Host"].ToString())
                   || same(plan["fqdn"].ToString(), scan["Host"].ToString());
        }

        /// <summary>
        /// Marks both tables and sets DashboardStatus.testplanStatus: null with no plan, "Loaded"
        /// with a plan and no scans, "Good" when every plan asset was scanned and every scanned
        /// host is on the plan, "Bad" otherwise.
        /// </summary>
        private static void compareTestplan()
        {
            var plan = DataTables._dttestplan.AsEnumerable().ToList();
            var scans = DataTables._dtscanstatus.AsEnumerable().ToList();

            foreach (var p in plan)
                p["Test Result Loaded"] = scans.Any(s => sameAsset(p, s)) ? "Yes" : "No";
            foreach (var s in scans)
                s["In Testplan?"] = plan.Count == 0 ? "No Testplan Loaded" : plan.Any(p => sameAsset(p, s)) ? "Yes" : "No";

            if (plan.Count == 0)
                DashboardStatus.testplanStatus = null;
            else if (scans.Count == 0)
                DashboardStatus.testplanStatus = "Loaded";
            else
                DashboardStatus.testplanStatus =
                    plan.All(p => p.Field<string>("Test Result Loaded") == "Yes") &&
                    scans.All(s => s.Field<string>("In Testplan?") == "Yes") ? "Good" : "Bad";

            testplanchange?.Invoke(null, EventArgs.Empty);
        }

        private void ubtnClear_Click(object sender, EventArgs e)
        {
            DataTables._dttestplan.Clear();
            compareTestplan();
        }

        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove") return;
            // Deleting the row raises AfterRowsDeleted, which compares the plan again.
            e.Cell.Row.Delete();
        }

        private void ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            compareTestplan();
        }

        private void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            compareTestplan();
        }
    }
}
