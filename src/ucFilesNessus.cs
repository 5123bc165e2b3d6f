/*
 * Lets the user pick .nessus files, zip archives, whole folders or XML files, loads each one into
 * shared data tables, and lists the loaded files in a grid. Each way in ends in loadNessus. It
 * detaches the grid, loads files in parallel background tasks and advances a progress bar, then
 * runs post-load work once and rebinds the grid. ExtractAllZips calls itself for archives found
 * inside archives. The two checkboxes save their setting and then change the loaded data: FQDN
 * stripping happens in place, while the duplicates option reloads every listed file.
 */
using Infragistics.Win.UltraWinGrid.ExcelExport;
using NessViewer.GridFunctions;
using NessViewer.Resources;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NessViewer {
    public partial class ucFilesNessus : UserControl {
        private Label dragDropLabel;
        private DragDropHandler dragDropHandler;

        public ucFilesNessus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The five tables are created before the grid is bound, so the grid's columns come from
        /// the file table's schema.
        /// </summary>
        private async void ucFilesNessus_Load(object sender, EventArgs e) {
            DataTables.createDTfilesnessus();
            DataTables.createDTvulns();
            DataTables.createDThostcpe();
            DataTables.createDTiavs();
            DataTables.createDTscanstatus();
            ugFiles.DataSource = DataTables._dtFilesNessus;
            ugFiles.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ugFiles);
            // Re-runs styling whenever the options control raises stylechange, so fonts and
            // colours follow later setting changes.
            ucOptions.stylechange += async (s, f) =>
            {
                await styleForm();
            };
            await styleForm();
            ultraProgressBar1.Hide();
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            // Setting Checked raises CheckedChanged if the saved value differs from the current
            // state, so a saved true strips FQDNs during load.
            chkboxFQDN.Checked = Properties.Settings.Default.ucFilesNessusRemoveFQDN;
            var style=new Style();
            // Column moves and sort changes save the grid layout as XML under this control's Name.
            ugFiles.AfterColPosChanged += (c,g)=>{ 
                style.SaveGridAsXML(ugFiles,this.Name);
            };
            ugFiles.AfterSortChange += (c,h)=>{
                 style.SaveGridAsXML(ugFiles,this.Name);
            };
            ugFiles.AfterRowFilterChanged += (c, i) => {
                 style.afterRowFilterChanged(ugFiles,this.Name);
            };
            InitializeDragDropLabel();
            // This comes after InitializeDragDropLabel because a change here runs
            // chkboxDuplicates_CheckedChanged. That handler calls loadNessus, which sets
            // dragDropLabel.Visible, and the label only exists from that point on.
            chkboxDuplicates.Checked = Properties.Settings.Default.removeOldHosts;
        }

        private void InitializeDragDropLabel() {
            dragDropLabel = new GridFunctions.DragDropLabel();
            this.ugFiles.Controls.Add(dragDropLabel);
            // Dropped files are filtered to the ".nessus" extension and then passed to the same
            // loadNessus used by the buttons.
            dragDropHandler = new DragDropHandler(dragDropLabel, new[] { ".nessus" }, loadNessus);
            ugFiles.AllowDrop = true;
            ugFiles.DragEnter += dragDropHandler.UltraGrid_DragEnter;
            ugFiles.DragLeave += dragDropHandler.UltraGrid_DragLeave;
            ugFiles.DragDrop += dragDropHandler.UltraGrid_DragDrop;
            dragDropLabel.Visible=true;
			// The hint label is shown only while the file table has no rows.
			if (DataTables._dtFilesNessus.Rows.Count > 0) {
				dragDropLabel.Visible = false;
			}
        }

        private async Task styleForm()
        {
            Style s = new Style();
            s.applyPreset(ugFiles);

            var buttons = new List<Infragistics.Win.Misc.UltraButton>
                          {ubtnLoadFiles, ubtnNVXML, ubtnOpenFiles, ubtnOpenZips, ubtnRemoveAll};

            foreach (var b in buttons) s.styleButton(b);

			float size = Properties.Settings.Default.FontAllOther.Size;
            // The heading is bold and two points larger than FontAllOther; for example, a 9 pt
            // setting gives an 11 pt label.
            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name,size + 2 , FontStyle.Bold);

            chkboxFQDN.ForeColor = Properties.Settings.Default.ColorTextTab;
            chkboxFQDN.Font = Properties.Settings.Default.FontAllOther;
            chkboxDuplicates.ForeColor = Properties.Settings.Default.ColorTextTab;
            chkboxDuplicates.Font = Properties.Settings.Default.FontAllOther;
        }

        private void ucFilesNessus_VisibleChanged(object sender, EventArgs e)
        {
   
        }

        private void ugFiles_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid) sender;
            
            Style s = new Style();
            s.gridIntializeLayout(grid,this.Name);
            // The "Remove", "Plugin Date" and "Scan Date" columns are looked up by key, so they
            // must exist in the bound table. The date columns' editors are cast to DateTimeEditor.
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ((Infragistics.Win.DateTimeEditor)e.Layout.Bands[0].Columns["Plugin Date"].Editor).DropDownButtonDisplayStyle =
                Infragistics.Win.ButtonDisplayStyle.Never;
            ((Infragistics.Win.DateTimeEditor)e.Layout.Bands[0].Columns["Scan Date"].Editor).DropDownButtonDisplayStyle =
            Infragistics.Win.ButtonDisplayStyle.Never;

        }

        private void ubtnOpenFiles_Click(object sender, EventArgs e) {
            OpenFileDialog openFileDialog = new OpenFileDialog {
                Title = LocalizableStrings.Browse_Nessus_Files,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "nessus",
                Filter = "nessus files (*.nessus)|*.nessus",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };
            

            // Only runs when the dialog returns OK; cancelling still shows the Form1 tips.
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                List<string> fileNames = openFileDialog.FileNames.ToList();
                loadNessus(fileNames);
            }
            HelpTips.ShowTips("Form1");

        }

        private void ubtnOpenZips_Click(object sender, EventArgs e) {
            OpenFileDialog openFileDialog = new OpenFileDialog {
                Title = LocalizableStrings.Browse_Nessus_Files,
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "zip",
                Filter = "zip files (*.zip)|*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            // Every archive is extracted into the folder of the first selected file. For example,
            // C:\scans\a.zip gives C:\scans\.
            string exportpath = Path.GetDirectoryName(openFileDialog.FileName)+ @"\";
            // Passing false keeps the archives the user picked. Only nested archives extracted
            // later are deleted.
            ExtractAllZips(openFileDialog.FileNames, exportpath, false);
                
        }

        /// <summary>
        /// Runs one pass over the given archives. It extracts .nessus entries and nested .zip
        /// entries into folderloc, loads the .nessus files, and then recurses with the nested
        /// archives and deleteZips set to true.
        /// </summary>
        private async void ExtractAllZips(string[] zipfiles, string folderloc, bool deleteZips) {
            var newzipfilelist = new List<string>();
            var nessus = new List<string>();

               // Archives are read in parallel. The shared result lists are locked while they are
               // added to.
               Parallel.ForEach(zipfiles,
                zipfile => {
                    using (var archive = ZipFile.OpenRead(zipfile)) {
                        foreach (var entry in archive.Entries)
                        {
                            string savelocation;
                            if (entry.FullName.EndsWith(".nessus"))
                            {
                                // Entries are saved by their Name only, so folders inside the
                                // archive are flattened. An entry with the same name as an earlier
                                // one overwrites it.
                                savelocation = folderloc + entry.Name;
                                entry.ExtractToFile(savelocation, true);
                                lock (nessus) {
                                    nessus.Add(savelocation);
                                }
                            } else {
                                savelocation = folderloc + entry.Name;
                            }
                            // Any entry whose name ends with ".zip" is treated as a nested archive.
                            // It is extracted beside the .nessus files and handled on a later
                            // pass.
                            if (entry.FullName.EndsWith(".zip")) {
                                entry.ExtractToFile(savelocation, true);
                                lock (newzipfilelist) {
                                    newzipfilelist.Add(savelocation);
                                }
                            }
                        }
                    }
                });
            // The .nessus files from this pass are fully loaded before any nested archive is
            // opened.
            await loadNessus(nessus);

            if (deleteZips) {
                bool ziperror = false;
                string errormsg = "The following zip files could not be deleted\r\n";
                foreach (string zipfile in zipfiles) {
                    try {
                        File.Delete(zipfile);
                    } catch (Exception) {
                        // Failed paths are appended with no separator between them. One message
                        // box lists all of them after the loop.
                        errormsg += zipfile;
                        ziperror=true;
                    }
                    
                }
                if (ziperror) {
                    MessageBox.Show(errormsg,"Error deleting zip files");
                }
            }

            // Recursion continues as long as a pass finds further .zip entries. Each deeper pass
            // deletes the archives it extracted once it has read them.
            if (newzipfilelist.Any()) {
                zipfiles = newzipfilelist.ToArray();
                ExtractAllZips(zipfiles, folderloc, true);
            }
        }

        /// <summary>
        /// Loads the listed files, then refreshes the grid and the group-by prompt. With an empty
        /// list, Maximum becomes 0, WhenAll completes at once, and post-load tasks still run.
        /// </summary>
        private async Task loadNessus(List<string> files) {
            dragDropLabel.Visible=false;
            int totalfiles = files.Count;
            Cursor.Current = Cursors.WaitCursor;
            ultraProgressBar1.Show();
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = totalfiles;
            // The grid is unbound while background tasks write to the shared tables, and rebound
            // once they have all finished.
            ugFiles.DataSource=null;
            var loadTasks = new List<Task>();
            foreach (string file in files) {
                // Each file is loaded by its own Task.Run, so several files can load at the same
                // time.
                loadTasks.Add(Task.Run(() => {
                   DataTablesLoad.loadNESSUS(file);
                }));
                // WhenAny completes once any task in the list has finished, including one that
                // finished earlier. The bar therefore steps once per file; for example, three
                // files give three steps up to Maximum 3. The step is marshalled to the UI thread
                // with BeginInvoke.
                await Task.WhenAny(loadTasks)
                         .ContinueWith(_ => ultraProgressBar1.BeginInvoke((Action)(() => ultraProgressBar1.PerformStep())));
            }

            await Task.WhenAll(loadTasks);
            // Runs once, after every file has loaded, and not once per file.
            DataTablesLoad.postLoadNessusTasks();
            ugFiles.DataSource=DataTables._dtFilesNessus;
            ultraProgressBar1.Value=0;
            ultraProgressBar1.Hide();
            // The tip is shown if any vulnerability row has an empty or null Hostname. Rows are
            // grouped by Host IP to get the distinct addresses.
            if (Properties.Settings.Default.TipsEnabledNoHost && DataTables._dtFilesNessus != null) {
                var noHostVuln = DataTables._dtvulns.AsEnumerable()
                    .Where(row => (row["Hostname"]?.ToString() ?? "") == "")
                    .GroupBy(x => new { HostIP = x.Field<string>("Host IP") })
                    .Select(g => new { HostIP = g.Select(z => z.Field<string>("Host IP")).First() }).ToList();

                if (noHostVuln.Any()) {
                    HelpTips.ShowTips("NoHost");
                }
            }
            ugFiles.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ugFiles);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts the folder dialog at the last used folder, but only if that folder still exists.
        /// </summary>
        private void ubtnLoadFiles_Click(object sender, EventArgs e) {
            using (var folderDialog = new FolderBrowserDialog())
            {
                // Set the initial directory to the last used folder, if available
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.LastFolderPath) &&
                    Directory.Exists(Properties.Settings.Default.LastFolderPath))
                {
                    folderDialog.SelectedPath = Properties.Settings.Default.LastFolderPath;
                }

                if (folderDialog.ShowDialog() == DialogResult.OK &&
                    !string.IsNullOrWhiteSpace(folderDialog.SelectedPath))
                {
                    // Searches subfolders as well, so every .nessus file below the chosen folder
                    // is loaded.
                    var fileNames =
                        Directory.GetFiles(folderDialog.SelectedPath, "*.nessus", SearchOption.AllDirectories).ToList();
                    // The load is not awaited, so the folder is saved as a setting while the files
                    // are still loading.
                    loadNessus(fileNames);

                    // Save the selected folder path for future use
                    Properties.Settings.Default.LastFolderPath = folderDialog.SelectedPath;
                    Properties.Settings.Default.Save();
                }
            }
        }

        private void ubtnNVXML_Click(object sender, EventArgs e) {
            OpenFileDialog openFileDialog = new OpenFileDialog {
                Title = "Browse for NessViewer XML Files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "xml",
                Filter = "nessviewer xml files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };
            
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;

            Cursor.Current = Cursors.WaitCursor;
            // XML files go through the same loadNessus path as .nessus files.
            loadNessus(openFileDialog.FileNames.ToList());
        }

        private void ubtnRemoveAll_Click(object sender, EventArgs e) {
            try {
                // All grid rows are selected and deleted without a confirmation prompt, and then
                // removeAll clears the loaded data. If any step throws, the localized error
                // message is shown.
                ugFiles.Selected.Rows.AddRange((Infragistics.Win.UltraWinGrid.UltraGridRow[])ugFiles.Rows.All);
                ugFiles.DeleteSelectedRows(false);
                DataTablesLoad.removeAll();
            }
            catch {
                MessageBox.Show(LocalizableStrings.Form1_UbtnRemoveAll_Click_Unable_to_remove_files);
            }
            // The group-by prompt is refreshed even when removal failed.
            ugFiles.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ugFiles);
        }

        private void ugFiles_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {

            // Button clicks in any other column are ignored. The file is removed by the text of
            // its "Filename/Path" cell.
            if (e.Cell.Column.Key != "Remove") return;
            DataTablesLoad.RemoveNessusFile(e.Cell.Row.Cells["Filename/Path"].Text);
            ugFiles.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ugFiles);
        }

        private void chkboxFQDN_CheckedChanged(object sender, EventArgs e) {
            Properties.Settings.Default.ucFilesNessusRemoveFQDN = chkboxFQDN.Checked;
            Properties.Settings.Default.Save();
            // Checking strips names in place. Unchecking reloads every listed file from its path,
            // which rebuilds the full hostnames.
            if (chkboxFQDN.Checked) {
                DataTablesLoad.removeFQDN();
            } else {
                List<string> files = DataTables._dtFilesNessus.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList(); 
                loadNessus(files);
            }
        }

        /// <summary>
        /// Toggling in either direction reloads all listed files, so the saved setting is applied
        /// to data that is already loaded.
        /// </summary>
        private async void chkboxDuplicates_CheckedChanged(object sender, EventArgs e) {
            Properties.Settings.Default.removeOldHosts = chkboxDuplicates.Checked;
            Properties.Settings.Default.Save();
            List<string> files = DataTables._dtFilesNessus.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList(); 
            await loadNessus(files);
        }
    }
}
