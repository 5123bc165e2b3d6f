/*
 * A WinForms control that keeps the shared host table DataTables._dthosts (Hostname, IP, Remove)
 * in an editable grid. It fills the table from XML, CSV, Excel or CKL files, or from IPs with no
 * hostname in the vulnerability table, and saves it as XML or Excel. On load it builds and binds
 * the table and can reload the remembered file. The XML, CSV and Excel imports run through
 * importHostData and then postloadHostData, which pushes hosts into the scan data, marks
 * duplicates and remembers the file. Grid edits and deletions rebuild the shared table from the
 * grid rows and then repeat the same update and duplicate check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using NessViewer.Resources;
using NessViewer.Properties;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;
using DialogResult = System.Windows.Forms.DialogResult;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using MessageBox = System.Windows.Forms.MessageBox;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using Padding = System.Windows.Forms.Padding;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using UserControl = System.Windows.Forms.UserControl;

namespace NessViewer
{
    public class ucFilesHostname : UserControl
    {
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ulblManualAdd;
        private Infragistics.Win.Misc.UltraLabel ulblDup;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel ulblSave;
        private Infragistics.Win.Misc.UltraButton ubtnSaveXML;
        private Infragistics.Win.Misc.UltraButton ubtnSaveExcel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnImportXML;
        private Infragistics.Win.Misc.UltraButton ubtnImportCSV;
        private Infragistics.Win.Misc.UltraButton ubtnImportExcel;
        private Infragistics.Win.Misc.UltraButton ubtnImportCKL;
        private Infragistics.Win.Misc.UltraButton ubtnLoadUnresolved;
        private Infragistics.Win.Misc.UltraLabel ulblSub;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private System.Windows.Forms.CheckBox chkboxLoad;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;

        public ucFilesHostname()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The table must exist before the grid is bound. The auto-load only runs when the setting
        /// is on and the remembered file still exists. The loader is chosen by extension without
        /// regard to case, so "HOSTS.XML" is read as XML. Errors from this path are not caught
        /// here, unlike importHostData.
        /// </summary>
        private async void ucFilesHostname_Load(object sender, EventArgs e)
        {
            await DataTables.createDThosts();
            ultraGrid1.DataSource = DataTables._dthosts;
            if (Settings.Default.ucHostnamesLoad && File.Exists(Settings.Default.ucHostnamesFile))
            {
                string hostdatafile = Settings.Default.ucHostnamesFile;
                if (Path.GetExtension(hostdatafile).ToLower() == ".xml")
                    await loadHostDataXML(hostdatafile);
                if (Path.GetExtension(hostdatafile).ToLower() == ".csv")
                    await loadHostDataCSV(hostdatafile);
                if (Path.GetExtension(hostdatafile).ToLower() == ".xlsx" || Path.GetExtension(hostdatafile).ToLower() == ".xls")
                    await loadHostDataExcel(hostdatafile);
                postloadHostData(hostdatafile);
            }

            chkboxLoad.Checked = Settings.Default.ucHostnamesLoad;

            // Subscribes to the static options event, so any style change made elsewhere restyles
            // this control too.
            ucOptions.stylechange += async (s, f) => await styleForm();
            await styleForm();
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            var style = new Style();
            // Moving a column or changing the sort saves the grid layout under this control's
            // Name. A filter change is handed to the style helper.
            ultraGrid1.AfterColPosChanged += (c, g) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterSortChange += (c, h) => style.SaveGridAsXML(ultraGrid1, Name);
            ultraGrid1.AfterRowFilterChanged += (c, i) => { style.afterRowFilterChanged(ultraGrid1, Name, null); };

        }

        /// <summary>
        /// Every label gets the configured font in bold and the sub-tab color. The main label is
        /// then overridden to be two points larger, for example 9 → 11. That override only sticks
        /// because it runs after the loop.
        /// </summary>
        private async Task styleForm()
        {
            var style = new Style();
            style.applyPreset(ultraGrid1);
            foreach (var btn in new[] {ubtnImportCSV, ubtnImportExcel, ubtnImportXML, ubtnImportCKL, ubtnLoadUnresolved, ubtnSaveExcel, ubtnSaveXML})
                style.styleButton(btn);
            var fontSize = Settings.Default.FontAllOther.Size;
            foreach (var label in new[] { ulblDup, ulblMain, ulblManualAdd, ulblSave, ulblSub})
            {
                label.ForeColor = Settings.Default.ColorTextSubTab;
                label.Font = new Font(Settings.Default.FontAllOther.Name, fontSize, FontStyle.Bold);
            }

            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2, FontStyle.Bold);
            chkboxLoad.ForeColor = Settings.Default.ColorTextTab;
            chkboxLoad.Font = Settings.Default.FontAllOther;
        }

        /// <summary>
        /// Runs the shared layout setup first and then customizes the columns. Remove becomes an
        /// always-visible button whose clicks go to ultraGrid1_ClickCellButton. The template row at
        /// the bottom is the blank row the manual-add label refers to.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;
            var style = new Style();
            style.gridIntializeLayout(grid, Name, null, null);

            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign =
                Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
        }

        /// <summary>
        /// Reads ASSETS/ASSET elements, and because it uses Descendants, ASSETS may sit at any
        /// depth. This is the shape ubtnSaveXML_Click writes. A missing HOST_NAME or HOST_IP adds
        /// null in that column. Rows are appended to the existing ones, and Remove gets the button
        /// text.
        /// </summary>
        private static async Task loadHostDataXML(string fname)
        {
            var doc = XDocument.Load(fname);
            if (doc.Root == null) return;
            foreach (var host in doc.Descendants("ASSETS").Elements("ASSET").AsEnumerable().Select(s => new
            { hostname = s.Element("HOST_NAME")?.Value, IP = s.Element("HOST_IP")?.Value }).ToList())
                DataTables._dthosts.Rows.Add(host.hostname, host.IP, "REMOVE");
        }

        private static async Task loadHostDataCSV(string fname)
        {
            using (var sr = new StreamReader(fname))
            {
                var header = sr.ReadLine()?.Split(',');
                while (!sr.EndOfStream)
                {
                    var row = sr.ReadLine()?.Split(',');
                    var newrow = DataTables._dthosts.NewRow();
                    if (header != null)
                        for (var i = 0; i < header.Length; i++) if (row != null && i < row.Length && i < newrow.Table.Columns.Count) newrow[i] = row[i];
                    DataTables._dthosts.Rows.Add(newrow);
                }
            }
        }

        /// <summary>
        /// The user picks a worksheet. Row 0 is taken as the header, so data starts at firstDataRow =
        /// 1. Only the first two cells of each row are imported, as Hostname then IP, and Remove
        /// stays empty.
        /// </summary>
        private static async Task loadHostDataExcel(string fname)
        {
            var wb = excelHandler.loadExcelWorkbook(fname);
            if (wb == null) return;

            // The sheet picker is modal, so SelSheet is read only after the user closes it.
            var selectsheet = new PopupExcelImport(wb);
            selectsheet.ShowDialog();
            var sheetsel = selectsheet.SelSheet;

            var firstDataRow = 1;
            var sheet = wb.Worksheets[sheetsel];

            // A non-empty result stops the import before any row is added.
            var notcols = excelHandler.verifyExcelCols(DataTables._dthosts, sheet);
            if (notcols.Any())
            {
                var foundcols = string.Join("\r\n", notcols);
                var message = "The required columns were not found in the spreadsheet. They are either missing or the column headers do not match the correct values. " +
                              "\r\n\r\nIn order for the import to work correctly, the spreadsheet will need columns named \"Hostname\" and \"IP\". The only columns found were: " +
                              " \r\n\r\n" + foundcols + "\r\n\r\nCorrect the spreadsheet and try again.";
                var caption = "Spreadsheet Missing Columns";
                MessageBox.Show(message, caption);
                return;
            }

            try
            {
                // Each spreadsheet row becomes one table row from its first two cells. An
                // exception here is shown and swallowed. Rows already added stay, and
                // importHostData still runs postloadHostData and remembers the file.
                for (var row = firstDataRow;
                    row < sheet.Rows.Count();
                    row++)
                    DataTables._dthosts.Rows.Add(sheet.Rows[row].Cells.Take(2).Select(cell => cell.Value).ToArray());
            }
            catch (Exception c)
            {
                MessageBox.Show(c.ToString());
            }
        }

        /// <summary>
        /// The scan data is updated before duplicates are checked. The file name is then saved so
        /// the next Load can reload it when auto-load is on.
        /// </summary>
        private void postloadHostData(string fname)
        {
            DataTablesLoad.Update_NessusData_Hosts();
            CheckHostDuplicates();
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);
            Settings.Default.ucHostnamesFile = fname;
            Settings.Default.Save();
        }

        /// <summary>
        /// Runs one of the loaders on the chosen file. A load that fails shows its error, and the
        /// file is then not remembered for auto-load.
        /// </summary>
        private async Task importHostData(Func<string, Task> load, string fname)
        {
            // The wait cursor is reset on both the failure and the success path.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                await load(fname);
            }
            catch (Exception c)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(c.Message);
                return;
            }
            postloadHostData(fname);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// With Multiselect on, FileName is the first selected file, and only that file is
        /// imported.
        /// </summary>
        private async void ubtnImportXML_Click(object sender, EventArgs e)
        {
            var openFileDialog1 = new OpenFileDialog
            {
                Title = LocalizableStrings.Form1_ubtnFromXML_Click_Browse_for_XML_files,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = "XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            await importHostData(loadHostDataXML, openFileDialog1.FileName);
        }

        /// <summary>
        /// Same flow as the XML import, with the CSV loader.
        /// </summary>
        private async void ubtnImportCSV_Click(object sender, EventArgs e)
        {
            var openFileDialog2 = new OpenFileDialog
            {
                Title = LocalizableStrings.Form1_ubtnFromCSV_Click_Browse_for_CSV_files,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "CSV",
                Filter = "CSV files (*.csv)|*.csv",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };
            if (openFileDialog2.ShowDialog() != DialogResult.OK) return;
            await importHostData(loadHostDataCSV, openFileDialog2.FileName);
        }

        /// <summary>
        /// The filter allows .xlsm, but the auto-load in ucFilesHostname_Load only recognizes .xlsx
        /// and .xls.
        /// </summary>
        private async void ubtnImportExcel_Click(object sender, EventArgs e)
        {
            var openFileDialog3 = new OpenFileDialog
            {
                Title = LocalizableStrings.Form1_ubtnFromExcel_Click_Browse_for_Excel_files,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "Excel",
                Filter = "Excel Files|*.xls;*.xlsx;*.xlsm",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };
            if (openFileDialog3.ShowDialog() != DialogResult.OK) return;
            await importHostData(loadHostDataExcel, openFileDialog3.FileName);
        }

        /// <summary>
        /// Reads every selected file and takes the host name and IP from the root's ASSET child. A
        /// file without a root adds nothing. This path bypasses importHostData, so the file is not
        /// remembered and load errors are not caught here. The rebind, scan-data update and
        /// duplicate check run even when the dialog is cancelled.
        /// </summary>
        private void ubtnImportCKL_Click(object sender, EventArgs e)
        {
            var openFileDialogxml = new OpenFileDialog
            {
                Title = LocalizableStrings.Form1_ubtnFromCKL_Click_Browse_for_CKL_files,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "CKL",
                Filter = "CKL files (*.ckl)|*.ckl",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };
            if (openFileDialogxml.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (var f in openFileDialogxml.FileNames)
                {
                    var doc = XDocument.Load(f);
                    if (doc.Root != null)
                    {
                        var hostname = doc.Root.Element("ASSET")?.Element("HOST_NAME")?.Value;
                        var ip = doc.Root.Element("ASSET")?.Element("HOST_IP")?.Value;
                        DataTables._dthosts.Rows.Add(hostname, ip, "REMOVE");
                    }

                }
                Cursor.Current = Cursors.Default;
            }

            ultraGrid1.DataSource = DataTables._dthosts;
            DataTablesLoad.Update_NessusData_Hosts();
            CheckHostDuplicates();
        }

        private void ubtnLoadUnresolved_Click(object sender, EventArgs e)
        {
            if (DataTables._dtvulns == null) return;

            var unresolvedIPs = DataTables._dtvulns.AsEnumerable().Where(row => (row["Hostname"]?.ToString() ?? "") == "")
                .GroupBy(x => new {IP = x.Field<string>("Host IP")})
                .Select(g => new {IP = g.Select(z => z.Field<string>("Host IP")).First()});

            foreach (var x in unresolvedIPs)
                DataTables._dthosts.Rows.Add("", x.IP, "REMOVE");
        }

        /// <summary>
        /// Cancelling leaves FileName as "", so nothing is written. Only Hostname and IP are saved,
        /// as ASSET elements that loadHostDataXML can read back. A DBNull value is written as an
        /// empty element.
        /// </summary>
        private void ubtnSaveXML_Click(object sender, EventArgs e)
        {
            var savefile = new SaveFileDialog {Filter = "XML|*.xml", Title = "Save output to XML"};
            savefile.ShowDialog();
            if (savefile.FileName != "")
            {
                Cursor.Current = Cursors.WaitCursor;
                var settings = new XmlWriterSettings {NewLineOnAttributes = true, Indent = true};
                using (var writer = XmlWriter.Create(savefile.FileName, settings))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("ASSETS");
                    foreach (DataRow row in DataTables._dthosts.Rows)
                    {
                        writer.WriteStartElement("ASSET");
                        writer.WriteElementString("HOST_NAME", row["Hostname"].ToString());
                        writer.WriteElementString("HOST_IP", row["IP"].ToString());
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The Excel export works from the grid as displayed, not from the DataTable.
        /// </summary>
        private void ubtnSaveExcel_Click(object sender, EventArgs e)
        {
            excelHandler.saveGridToExcel(ultraGrid1);
        }

        /// <summary>
        /// A deletion, including one from the Remove button, rebuilds the shared table from the
        /// remaining grid rows before the scan data is updated.
        /// </summary>
        private void ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Update_HostsDT();
            DataTablesLoad.Update_NessusData_Hosts();
            CheckHostDuplicates();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Committing an edited or template row follows the same rebuild, update and
        /// duplicate-check sequence as a deletion.
        /// </summary>
        private void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Update_HostsDT();
            DataTablesLoad.Update_NessusData_Hosts();
            CheckHostDuplicates();
            Cursor.Current = Cursors.Default;
        }

        private void CheckHostDuplicates()
        {
            foreach (var row in DataTables._dthosts.AsEnumerable().Where(row => (row["IP"]?.ToString() ?? "") != "")
                .GroupBy(r => r["IP"])
                .Where(gr => gr.Count() > 1)
                .ToList()
                .SelectMany(ipdup => ultraGrid1.Rows,
                    (ipdup, row) => new { ipdup, row })
                .Where(c => c.row.Cells["IP"].Value != DBNull.Value)
                .Where(c => (string)c.row.Cells["IP"].Value == (string)c.ipdup.Key)
                .Select(c => c.row))
                row.Cells["IP"].Appearance.BackColor = System.Drawing.Color.Red;

            foreach (var row in DataTables._dthosts.AsEnumerable().Where(row => (row["Hostname"]?.ToString() ?? "") != "")
                .GroupBy(r => r["Hostname"])
                .Where(gr => gr.Count() > 1)
                .ToList()
                .SelectMany(dup => ultraGrid1.Rows,
                    (dup, row) => new { dup, row })
                .Where(c => c.row.Cells["Hostname"].Value != DBNull.Value)
                .Where(c => (string)c.row.Cells["Hostname"].Value == (string)c.dup.Key)
                .Select(c => c.row))
                row.Cells["Hostname"].Appearance.BackColor = System.Drawing.Color.Orange;
        }

        /// <summary>
        /// Grid cells are copied by position into a temporary table, so the grid's cell order must
        /// stay Hostname, IP, Remove. The values are copied out before the clear because the grid
        /// is bound to the same table and its rows go away with it.
        /// </summary>
        private void Update_HostsDT()
        {
            var dt2 = new DataTable();
            dt2.Columns.Add("Hostname", typeof(string));
            dt2.Columns.Add("IP", typeof(string));
            dt2.Columns.Add("Remove", typeof(string));

            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                var val = new List<object>(row.Cells.Count);
                foreach (UltraGridCell cell in row.Cells)
                    val.Add(cell.Value);
                dt2.Rows.Add(val.ToArray());
            }

            DataTables._dthosts.Clear();
            foreach (DataRow row in dt2.Rows)
            {
                // Rows entered through the template have no Remove value, so they get the button
                // text here.
                if ((row["Remove"]?.ToString() ?? "") == "") row["Remove"] = "REMOVE";
                DataTables._dthosts.Rows.Add(row.ItemArray);
            }
        }

        /// <summary>
        /// Only the Remove column acts. Deleting the row raises AfterRowsDeleted, which rebuilds
        /// the table.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove") return;
            e.Cell.Row.Delete();
        }

        /// <summary>
        /// The setting is saved as soon as the box changes. Load also sets Checked from the
        /// setting, which can trigger one extra save of the same value.
        /// </summary>
        private void chkboxLoad_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ucHostnamesLoad = chkboxLoad.Checked;
            Settings.Default.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the control. Top-docked controls are placed in reverse order of
        /// adding, so ulblMain ends up at the very top. It is followed by ulblSub, the import
        /// buttons, ultraPanel2 and the info/save row, and the grid fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new UltraGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblManualAdd = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDup = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblSave = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnSaveXML = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSaveExcel = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnImportXML = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportCSV = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportCKL = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadUnresolved = new Infragistics.Win.Misc.UltraButton();
            this.chkboxLoad = new System.Windows.Forms.CheckBox();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((ISupportInitialize)this.ultraGrid1).BeginInit();
            this.ultraPanel2.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSub);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1057, 714);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 207);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1057, 507);
            this.ultraGrid1.TabIndex = 4;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.AfterRowsDeleted += new EventHandler(this.ultraGrid1_AfterRowsDeleted);
            this.ultraGrid1.AfterRowUpdate += new RowEventHandler(this.ultraGrid1_AfterRowUpdate);
            this.ultraGrid1.ClickCellButton += new CellEventHandler(this.ultraGrid1_ClickCellButton);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 105);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1057, 0);
            this.ultraPanel2.TabIndex = 3;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel4.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 105);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1057, 102);
            this.flowLayoutPanel4.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ulblManualAdd);
            this.flowLayoutPanel2.Controls.Add(this.ulblDup);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(13, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(436, 40);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // ulblManualAdd
            // 
            this.ulblManualAdd.AutoSize = true;
            this.ulblManualAdd.Location = new System.Drawing.Point(3, 3);
            this.ulblManualAdd.Name = "ulblManualAdd";
            this.ulblManualAdd.Size = new System.Drawing.Size(345, 14);
            this.ulblManualAdd.TabIndex = 0;
            this.ulblManualAdd.Text = "Manually add entries using the blank fields at the bottom of the table";
            // 
            // ulblDup
            // 
            this.ulblDup.AutoSize = true;
            this.ulblDup.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblDup.Location = new System.Drawing.Point(3, 23);
            this.ulblDup.Name = "ulblDup";
            this.ulblDup.Size = new System.Drawing.Size(430, 14);
            this.ulblDup.TabIndex = 1;
            this.ulblDup.Text = "Duplicate entries are highlighted, duplicate IPs should be removed before proceeding";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ulblSave);
            this.flowLayoutPanel3.Controls.Add(this.ubtnSaveXML);
            this.flowLayoutPanel3.Controls.Add(this.ubtnSaveExcel);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(492, 3);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(209, 96);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // ulblSave
            // 
            this.ulblSave.AutoSize = true;
            this.flowLayoutPanel3.SetFlowBreak(this.ulblSave, true);
            this.ulblSave.Location = new System.Drawing.Point(3, 3);
            this.ulblSave.Name = "ulblSave";
            this.ulblSave.Size = new System.Drawing.Size(114, 14);
            this.ulblSave.TabIndex = 0;
            this.ulblSave.Text = "Save host information";
            // 
            // ubtnSaveXML
            // 
            this.ubtnSaveXML.Location = new System.Drawing.Point(3, 51);
            this.ubtnSaveXML.Name = "ubtnSaveXML";
            this.ubtnSaveXML.Size = new System.Drawing.Size(83, 42);
            this.ubtnSaveXML.TabIndex = 1;
            this.ubtnSaveXML.Text = "XML";
            this.ubtnSaveXML.Click += new EventHandler(this.ubtnSaveXML_Click);
            // 
            // ubtnSaveExcel
            // 
            this.ubtnSaveExcel.Location = new System.Drawing.Point(92, 51);
            this.ubtnSaveExcel.Name = "ubtnSaveExcel";
            this.ubtnSaveExcel.Size = new System.Drawing.Size(83, 42);
            this.ubtnSaveExcel.TabIndex = 2;
            this.ubtnSaveExcel.Text = "Excel";
            this.ubtnSaveExcel.Click += new EventHandler(this.ubtnSaveExcel_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportXML);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportCSV);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportExcel);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportCKL);
            this.flowLayoutPanel1.Controls.Add(this.ubtnLoadUnresolved);
            this.flowLayoutPanel1.Controls.Add(this.chkboxLoad);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 46);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 20);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1057, 59);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ubtnImportXML
            // 
            this.ubtnImportXML.Location = new System.Drawing.Point(13, 13);
            this.ubtnImportXML.Name = "ubtnImportXML";
            this.ubtnImportXML.Size = new System.Drawing.Size(75, 23);
            this.ubtnImportXML.TabIndex = 0;
            this.ubtnImportXML.Text = "XML";
            this.ubtnImportXML.Click += new EventHandler(this.ubtnImportXML_Click);
            // 
            // ubtnImportCSV
            // 
            this.ubtnImportCSV.Location = new System.Drawing.Point(101, 13);
            this.ubtnImportCSV.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnImportCSV.Name = "ubtnImportCSV";
            this.ubtnImportCSV.Size = new System.Drawing.Size(75, 23);
            this.ubtnImportCSV.TabIndex = 1;
            this.ubtnImportCSV.Text = "CSV";
            this.ubtnImportCSV.Click += new EventHandler(this.ubtnImportCSV_Click);
            // 
            // ubtnImportExcel
            // 
            this.ubtnImportExcel.Location = new System.Drawing.Point(189, 13);
            this.ubtnImportExcel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnImportExcel.Name = "ubtnImportExcel";
            this.ubtnImportExcel.Size = new System.Drawing.Size(75, 23);
            this.ubtnImportExcel.TabIndex = 2;
            this.ubtnImportExcel.Text = "Excel";
            this.ubtnImportExcel.Click += new EventHandler(this.ubtnImportExcel_Click);
            // 
            // ubtnImportCKL
            // 
            this.ubtnImportCKL.Location = new System.Drawing.Point(277, 13);
            this.ubtnImportCKL.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnImportCKL.Name = "ubtnImportCKL";
            this.ubtnImportCKL.Size = new System.Drawing.Size(75, 23);
            this.ubtnImportCKL.TabIndex = 3;
            this.ubtnImportCKL.Text = "DISA CKLs";
            this.ubtnImportCKL.Click += new EventHandler(this.ubtnImportCKL_Click);
            // 
            // ubtnLoadUnresolved
            // 
            this.ubtnLoadUnresolved.Location = new System.Drawing.Point(385, 13);
            this.ubtnLoadUnresolved.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.ubtnLoadUnresolved.Name = "ubtnLoadUnresolved";
            this.ubtnLoadUnresolved.Size = new System.Drawing.Size(75, 23);
            this.ubtnLoadUnresolved.TabIndex = 4;
            this.ubtnLoadUnresolved.Text = "Load Unresolved IPs from Scans";
            this.ubtnLoadUnresolved.Click += new EventHandler(this.ubtnLoadUnresolved_Click);
            // 
            // chkboxLoad
            // 
            this.chkboxLoad.AutoSize = true;
            this.chkboxLoad.Location = new System.Drawing.Point(503, 13);
            this.chkboxLoad.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.chkboxLoad.Name = "chkboxLoad";
            this.chkboxLoad.Size = new System.Drawing.Size(223, 17);
            this.chkboxLoad.TabIndex = 5;
            this.chkboxLoad.Text = "Automatically load hostnames file on open";
            this.chkboxLoad.UseVisualStyleBackColor = true;
            this.chkboxLoad.CheckedChanged += new EventHandler(this.chkboxLoad_CheckedChanged);
            // 
            // ulblSub
            // 
            this.ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSub.Location = new System.Drawing.Point(0, 23);
            this.ulblSub.Name = "ulblSub";
            this.ulblSub.Padding = new System.Drawing.Size(10, 0);
            this.ulblSub.Size = new System.Drawing.Size(1057, 23);
            this.ulblSub.TabIndex = 2;
            this.ulblSub.Text = "Click one of the below file types to load host data from";
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(1057, 23);
            this.ulblMain.TabIndex = 1;
            this.ulblMain.Text = "Data in the below table will be used to populate blank hostnames";
            // 
            // ucFilesHostname
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucFilesHostname";
            this.Size = new System.Drawing.Size(1057, 714);
            this.Load += new EventHandler(this.ucFilesHostname_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.ultraGrid1).EndInit();
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
