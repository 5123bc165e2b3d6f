/*
 * Hosts a grid bound to DataTables._dtdescriptions, a table of hostname, description and a Remove
 * button caption, and lets the user fill it from XML, CSV or Excel files, by hand through the
 * grid's bottom template row, or from scan hosts that have no description. Each import button goes
 * through importDescriptions, which runs a loader that appends rows to the table and then
 * postloadDescriptions, which remembers the path in settings, runs
 * DataTablesLoad.Update_NessusData_Descriptions and highlights duplicate hostnames. Grid edits and
 * deletes take a parallel path, where Update_DescriptionsDT rebuilds the table from the grid
 * before the same refresh and duplicate check. XML save writes the same shape the XML loader
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using NessViewer.Resources;

namespace NessViewer
{
    public partial class ucFilesDescription : UserControl
    {
        public ucFilesDescription()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The table must exist and be bound before the auto-load, because every loader appends to
        /// DataTables._dtdescriptions and the duplicate check walks ultraGrid1.Rows. The auto-load
        /// calls the loaders directly rather than through importDescriptions, and an Excel file
        /// still opens the sheet-picker dialog.
        /// </summary>
        private async void ucFilesDescription_Load(object sender, EventArgs e)
        {
            
            await DataTables.createDTdescriptions();
            ultraGrid1.DataSource = DataTables._dtdescriptions;

            // See if they want to autoload a file
            if (Properties.Settings.Default.ucDescriptionsLoad && File.Exists(Properties.Settings.Default.ucDescriptionsFile))
            {
                // Lets try to load host descriptions if a file is saved in settings
                string descpath = Properties.Settings.Default.ucDescriptionsFile;
                // The extension is lower-cased before comparing, so FILE.XML and file.xml both
                // reach the XML loader.
                if (Path.GetExtension(descpath).ToLower() == ".xml") await loadDescriptionsXML(descpath);
                if (Path.GetExtension(descpath).ToLower() == ".csv") await loadDescriptionsCSV(descpath);
                if (Path.GetExtension(descpath).ToLower() == ".xlsx" || Path.GetExtension(descpath).ToLower() == ".xls") await loadDescriptionsExcel(descpath);
                // This runs even when the extension matched none of the loaders above, so the
                // saved path is stored again as it was.
                postloadDescriptions(descpath);
            }


            // Color/font styling for main form is handled by ucOptions, event to fire when these settings change.  Also first styling call.
            ucOptions.stylechange += async (s, f) => { await styleForm(); };

            await styleForm();

            // some padding for the main filters panel
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);



            // ----------- Save grid changes like sorting, columns, and filters to settings ---------------

            var gridStyle = new Style();

            // Column moves and sorts save the grid layout under this control's Name, while filter
            // changes go through a separate Style handler.
            ultraGrid1.AfterColPosChanged += (c, g) => { gridStyle.SaveGridAsXML(ultraGrid1, Name); };
            ultraGrid1.AfterSortChange += (c, h) => { gridStyle.SaveGridAsXML(ultraGrid1, Name); };
            ultraGrid1.AfterRowFilterChanged += (c, i) => {gridStyle.afterRowFilterChanged(ultraGrid1, Name); };

            // The CheckedChanged handler is attached in InitializeComponent, so if this changes
            // the box it already fires and writes the same setting back.
            chkboxLoad.Checked = Properties.Settings.Default.ucDescriptionsLoad;

        }


        private void ucFilesDescription_VisibleChanged(object sender, EventArgs e)
        {

        }


        // Styling for ultragrid, controls, and this form that don't get handled by events in main form( color changer in ucOptions)
        private async Task styleForm()
        {

            // -------------- Styling for ultra grid is handled by a centralized function ---------------
            // First thing we need to do is work on the ultragrid style and colors (color applied to other controls)
            var gridStyle = new Style();
            gridStyle.applyPreset(ultraGrid1);


            // ------------- Main form styling for all controls handled centrally -------------
            // The color/fonts for all other controls should be handled as an event that fires when changed in ucOptions


            var btns = new[] { ubtnImportCSV, ubtnImportExcel, ubtnImportXML, ubtnSaveExcel, ubtnSaveXML, ubtnAddDescriptions };
            // styleForm runs here and again on each ucOptions.stylechange, so these buttons and
            // labels pick up new shared colours and fonts without reopening the control.
            foreach (var b in btns) {  gridStyle.styleButton(b);  }

            var fontSize = Properties.Settings.Default.FontAllOther.Size;

            var lbls = new[] { ulblDup, ulblMain, ulblManualAdd, ulblSave, ulblSub };
            foreach (var l in lbls) { l.ForeColor = Properties.Settings.Default.ColorTextSubTab; 
                l.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name,fontSize, System.Drawing.FontStyle.Bold); }

            // This must follow the loop, which gives every label, ulblMain included, the base
            // size. For example, with FontAllOther at 9pt the other labels end at 9pt bold and
            // ulblMain at 11pt bold.
            ulblMain.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fontSize+2, System.Drawing.FontStyle.Bold);

            // The checkbox takes the tab text colour and the shared font unchanged, not the bold
            // label style.
            chkboxLoad.ForeColor = Properties.Settings.Default.ColorTextTab;
            chkboxLoad.Font = Properties.Settings.Default.FontAllOther;
          
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;

            var gridStyle = new Style();
            // Style.gridIntializeLayout runs first, so the Remove column settings below are
            // applied after whatever it sets.
            gridStyle.gridIntializeLayout(grid, Name);

            // Add a remove item button
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            // The Remove cell shows as a button on every row, captioned by its text ("REMOVE" from
            // the loaders and Update_DescriptionsDT); clicks reach ultraGrid1_ClickCellButton.
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;


            // Center the remove column header and data
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;

            // Allow us to copy and paste between cells
            grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;

            // This bottom template row is the manual entry that ulblManualAdd describes;
            // committing it raises AfterRowUpdate, which folds it into the table.
            grid.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;

        }
        /// <summary>
        /// There is no await inside, so the method runs synchronously, and the Load handler calls
        /// it without awaiting. The path is saved even when nothing was read from it, and it
        /// becomes the auto-load file.
        /// </summary>
        public async Task postloadDescriptions(string fname)
        {
            Properties.Settings.Default.ucDescriptionsFile = fname;
            Properties.Settings.Default.Save();
            DataTablesLoad.Update_NessusData_Descriptions();
            CheckDescriptionDuplicates();
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);
        }


        #region Load Descriptions Methods


        /// <summary>
        /// Reads hostdescriptions, then item elements with HOST_NAME and DESCRIPTION children, the
        /// shape ubtnSaveXML_Click writes. Rows are appended to what the table already holds, so
        /// loading the same file twice gives duplicates that CheckDescriptionDuplicates marks red.
        /// </summary>
        public async Task loadDescriptionsXML(string fname)
        {
            XDocument xdoc = XDocument.Load(fname);
            if (xdoc.Root == null) return;

            
            var cqueryXML = from c in xdoc.Descendants("hostdescriptions").Elements("item")
                            select new
                            {
                                // A missing child element gives null rather than an exception, and
                                // the row is still added with that cell empty.
                                HOST_NAME = c.Element("HOST_NAME")?.Value,
                                DESCRIPTION = c.Element("DESCRIPTION")?.Value,
                            };

            foreach (var c in cqueryXML) DataTables._dtdescriptions.Rows.Add(c.HOST_NAME,c.DESCRIPTION,"REMOVE");

        }

        /// <summary>
        /// The header line only sets how many fields are copied, and values are placed by position,
        /// not by header name. For example, header "Hostname,Description" and line "web01,Mail
        /// server" give dr[0]="web01" and dr[1]="Mail server", leaving Remove at its default.
        /// Fields past the header count or the table's column count are dropped.
        /// </summary>
        public async Task loadDescriptionsCSV(string fname)
        {
            using (var sr = new StreamReader(fname))
            {
                var headers = sr.ReadLine()?.Split(',');
                // A blank line still adds a row, since splitting an empty string gives one empty
                // field.
                while (!sr.EndOfStream)
                {
                    var rows = sr.ReadLine()?.Split(',');

                    var dr = DataTables._dtdescriptions.NewRow();
                    if (headers != null)
                        for (var i = 0; i < headers.Length; i++)
                        {
                            if (rows != null && i < rows.Length && i < dr.Table.Columns.Count) dr[i] = rows[i];
                        }

                    DataTables._dtdescriptions.Rows.Add(dr);
                }
            }
        }

        public async Task loadDescriptionsExcel(string fname)
        {
            // A null workbook ends the import with no rows added, and importDescriptions still
            // runs postloadDescriptions afterwards.
            var excelSource = excelHandler.loadExcelWorkbook(fname);

            if (excelSource == null) return;

            var pei = new PopupExcelImport(excelSource);
            pei.ShowDialog();
            var worksheetName = pei.SelSheet;

            // Row 0 holds the headers checked below, so data starts at row 1.
            int firstDataRow = 1;

            Worksheet worksheet = excelSource.Worksheets[worksheetName];

            // verify the excel file has the right columns

            var check = excelHandler.verifyExcelCols(DataTables._dtdescriptions, worksheet);
            // The message shows this list as the columns found. Returning normally here still lets
            // the caller remember the file path.
            if (check.Any())
            {
                var foundColumns = string.Join("\r\n", check);
                var messageDesc = (
                "The required columns were not found in the spreadsheet. They are either missing or the column headers do not match the correct values. " +
                "\r\n\r\nIn order for the import to work correctly, the spreadsheet will need columns named \"Hostname\" and \"Description\". The only columns found " +
                "were:  \r\n\r\n" + foundColumns + "\r\n\r\n" +
                "Correct the spreadsheet and try again.");
                var messageCaption = "Spreadsheet Missing Columns";
                MessageBox.Show(messageDesc, messageCaption);
                return;
            }


            try
            {

                for (int i = firstDataRow; i < worksheet.Rows.Count(); i++)
                {
                    // Only the first two cells of each row are used, as Hostname and Description
                    // by position, and Remove stays at its default. For example, a row reading
                    // web01 | Mail server | extra adds (web01, Mail server).
                    DataTables._dtdescriptions.Rows.Add(
                        (worksheet.Rows[i].Cells).Take(2).Select(cell => cell.Value)
                        .ToArray());
                }


            }
            catch (Exception ee)
            {
                // Rows added before the failing one stay in the table, and because the exception
                // is handled here the caller goes on to postloadDescriptions.
                MessageBox.Show(ee.ToString());
            }

        }
        #endregion


        #region Load Descriptions Events



        /// <summary>
        /// Runs one of the loaders on the chosen file, then the shared tail. A load that fails
        /// shows its error, and the file is then not remembered for auto-load.
        /// </summary>
        private async Task importDescriptions(Func<string, Task> load, string fname)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                await load(fname);
                await postloadDescriptions(fname);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            // This is reached after both success and a handled failure, so the wait cursor is
            // reset either way.
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnImportXML_Click(object sender, EventArgs e)
        {
            var ofd2 = new OpenFileDialog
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

            if (ofd2.ShowDialog() != DialogResult.OK) return;

            // Only FileName, the first selected file, is imported, even though the dialog allows
            // several.
            await importDescriptions(loadDescriptionsXML, ofd2.FileName);

        }

        private async void ubtnImportCSV_Click(object sender, EventArgs e)
        {

            var ofd2 = new OpenFileDialog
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

            if (ofd2.ShowDialog() != DialogResult.OK) return;
            await importDescriptions(loadDescriptionsCSV, ofd2.FileName);


        }

        private async void ubtnImportExcel_Click(object sender, EventArgs e)
        {
            var ofd2 = new OpenFileDialog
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

            if (ofd2.ShowDialog() != DialogResult.OK) return;

            await importDescriptions(loadDescriptionsExcel, ofd2.FileName);


        }
        #endregion

        private void ubtnSaveXML_Click(object sender, EventArgs e)
        {


            var saveFileDialog = new SaveFileDialog
            {
                Filter = @"XML|*.xml",
                Title = @"Save output to XML"
            };
            // The dialog result is not checked; cancelling leaves FileName empty, and the check
            // below catches that.
            saveFileDialog.ShowDialog();

            // If the file name is not an empty string open it for saving.
            if (saveFileDialog.FileName != "")
            {
                Cursor.Current = Cursors.WaitCursor;

                var settings = new XmlWriterSettings { NewLineOnAttributes = true, Indent = true };

                using (var xmlWriter = XmlWriter.Create(saveFileDialog.FileName, settings))
                {

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("hostdescriptions");

                    // Every table row is written, including ones with an empty hostname; DBNull
                    // cells become empty elements through ToString.
                    foreach (DataRow r in DataTables._dtdescriptions.Rows)
                    {

                        xmlWriter.WriteStartElement("item");

                        xmlWriter.WriteElementString("HOST_NAME", r["Hostname"].ToString());
                        xmlWriter.WriteElementString("DESCRIPTION", r["Description"].ToString());

                        xmlWriter.WriteEndElement();

                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    

                }
            }
            Cursor.Current = Cursors.Default;



        }

        private void ubtnSaveExcel_Click(object sender, EventArgs e)
        {
            excelHandler.saveGridToExcel(ultraGrid1);
        }

        private void ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The table is rebuilt from the grid first so that the refresh and the duplicate scan,
            // which reads DataTables._dtdescriptions, see the deletion.
            Update_DescriptionsDT();
            DataTablesLoad.Update_NessusData_Descriptions();
            CheckDescriptionDuplicates();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs for every committed row, including new ones from the template row, through the same
        /// three steps as the delete handler.
        /// </summary>
        private void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Update_DescriptionsDT();
            DataTablesLoad.Update_NessusData_Descriptions();
            CheckDescriptionDuplicates();
            Cursor.Current = Cursors.Default;
          
        }

        private void CheckDescriptionDuplicates()
        {


            // Groups non-empty table hostnames by exact, case-sensitive value, keeps groups of two
            // or more, then marks each grid row with that hostname. For example, web01, web01,
            // db01 gives one group, web01, and both web01 cells turn red. DBNull hostnames become
            // "" and are skipped.
            var duplicates = from hostnameGroup in DataTables._dtdescriptions.AsEnumerable().Where(row => ((row["Hostname"]?.ToString() ?? "") != "")).GroupBy(r => r["Hostname"]).Where(gr => gr.Count() > 1).ToList()
                    from row in ultraGrid1.Rows where row.Cells["Hostname"].Value != DBNull.Value where (string)row.Cells["Hostname"].Value == (string)hostnameGroup.Key select row;

            foreach (var x in duplicates) x.Cells["Hostname"].Appearance.BackColor = System.Drawing.Color.Red;


        }

        private void Update_DescriptionsDT()

        {
            // Grid cells are copied into a separate table first, because clearing the bound
            // DataTables._dtdescriptions below also empties ultraGrid1.Rows.
            var tblnew = new DataTable();
            tblnew.Columns.Add("Hostname", typeof(string));
            tblnew.Columns.Add("Description", typeof(string));
            tblnew.Columns.Add("Remove", typeof(string));

            foreach (UltraGridRow r in ultraGrid1.Rows)
            {
                var rowlist = new List<object>(r.Cells.Count);
                // now this is leveraging the grid, using cell values in case of character transformations of unknown character set
                rowlist.AddRange(from UltraGridCell c in r.Cells select c.Value);

                // Each grid row has to carry its cells as Hostname, Description and Remove, in the
                // order of the columns above.
                tblnew.Rows.Add(rowlist.ToArray());

            }

            DataTables._dtdescriptions.Clear();

            foreach (DataRow r in tblnew.Rows)
            {
                // the descriptions dataset must have the remove button text on every row.
                if ((r["Remove"]?.ToString() ?? "") == "")
                {
                    // For example, a row typed into the template row or read from CSV or Excel has
                    // no Remove value and gets "REMOVE" here.
                    r["Remove"] ="REMOVE";
                }

                DataTables._dtdescriptions.Rows.Add(r.ItemArray);

            }


        }


        // ------------------ Delete Button --------------------
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Remove") return;
            // Deleting through the grid leads to ultraGrid1_AfterRowsDeleted, which rebuilds the
            // table and refreshes.
            e.Cell.Row.Delete();

        }


        // --------------------- Checkbox for loading at startup settings -------------------
        private void chkboxLoad_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once; auto-load on open also needs ucDescriptionsFile to point at a file
            // that exists.
            Properties.Settings.Default.ucDescriptionsLoad = chkboxLoad.Checked;
            Properties.Settings.Default.Save();
        }


        private void ubtnAddDescriptions_Click(object sender, EventArgs e)
        {

            // Only an exact empty string in Host Description matches, so null values are not
            // picked. Grouping by Hostname adds each host once however many scan rows it has: for
            // example, web01 with three empty-description rows adds one web01 row. Hosts already
            // in the descriptions table are not checked, and no refresh or duplicate check runs
            // until the next grid edit or delete.
            var hostsWithoutDescription = DataTables._dtvulns.AsEnumerable().Where(w => w.Field<string>("Host Description") == "").GroupBy(g => g.Field<string>("Hostname")).ToList();
            
            foreach (var host in hostsWithoutDescription)
            {
                  DataTables._dtdescriptions.Rows.Add(host.Key, "", "REMOVE");
            }

            
        }
    }
}
