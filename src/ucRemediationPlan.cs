/*
 * Lets the user pick, clear or create an XML remediation plan file, keeps its path and an
 * auto-load flag in application settings, and loads the plan into shared data tables. Loading
 * starts two tasks and awaits both: one parses each remediationitem/planinfo pair into rows of
 * DataTables._dtremediationplan, and the other blanks the six remediation columns of the
 * DataTables._dtvulns rows that hold any value. After a successful interactive load, the path is
 * saved, added to the previous-files list, and DataTablesLoad.updateNessusRemediationPlan is
 * awaited. editRemediationItem writes one grid field back into the file on disk, first adding an
 * empty item for a plugin id the file lacks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Misc;

namespace NessViewer
{
    public partial class ucRemediationPlan : UserControl
    {
        /// <summary>
        /// The auto-load starts here, before the Load event, and the constructor does not wait for
        /// it because autoLoadRemediationPlan is async void.
        /// </summary>
        public ucRemediationPlan()
        {
            InitializeComponent();
            if (!Properties.Settings.Default.ucRemediationPlanLoad) { return; }
            autoLoadRemediationPlan(Properties.Settings.Default.ucRemediationPlanPath);
        }

        /// <summary>
        /// This async void wrapper catches load errors itself, since nothing awaits it. Unlike
        /// openRemediationPlan, it leaves the text box, saved path and previous-files list alone,
        /// and it does not call updateNessusRemediationPlan.
        /// </summary>
        private async void autoLoadRemediationPlan(string file)
        {
            try { await loadRemediationPlan(file); }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to load remediation plan " + file + "\r\n\r\n" + ex.Message, "Unable to Load Remediation Plan");
            }
        }

        private async void ucRemediationPlan_Load(object sender, EventArgs e)
        {
            // Registers a handler on the shared options event, so styling is applied again
            // whenever that event is raised.
            ucOptions.stylechange += new EventHandler(async (s, f) => { await styleForm(); });
            await styleForm();
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            chkboxLoadPlan.Checked = Properties.Settings.Default.ucRemediationPlanLoad;
            // Shows the saved path only when auto-load is on and a path exists; otherwise the
            // placeholder text set in the designer stays.
            if (Properties.Settings.Default.ucRemediationPlanLoad && Properties.Settings.Default.ucRemediationPlanPath != "")
            {
                ufteLoadRemediationPlan.Text = Properties.Settings.Default.ucRemediationPlanPath;
            }
        }

        /// <summary>
        /// Contains no await, so it runs to completion synchronously. Both labels get the bold
        /// settings font, and then the main label is made two points larger: a 9 pt setting gives
        /// ulblMain 11 pt and ultraLabel1 9 pt.
        /// </summary>
        private async Task styleForm()
        {
            {
                float _fontsize = Properties.Settings.Default.FontAllOther.Size;
                UltraLabel[] labels = { ulblMain, ultraLabel1 };
                foreach (UltraLabel label in labels)
                {
                    label.ForeColor = Properties.Settings.Default.ColorTextSubTab;
                    label.Font = new Font(Properties.Settings.Default.FontAllOther.Name, _fontsize, FontStyle.Bold);
                }
                ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, _fontsize + 2, FontStyle.Bold);
                chkboxLoadPlan.ForeColor = Properties.Settings.Default.ColorTextTab;
                chkboxLoadPlan.Font = Properties.Settings.Default.FontAllOther;
            }
            Style style = new Style();
            style.styleUltraFormattedTextEditor(ufteLoadRemediationPlan);
            style.styleButton(ubtnNew);
        }

        /// <summary>
        /// Dispatches on the clicked button's Key. The Browse button has no key set, so it falls
        /// through to the file dialog.
        /// </summary>
        private async void ufteLoadRemediationPlan_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Clear")
            {
                ClearRemediationPlan();
                return;
            }
            if(e.Button.Key == "ViewPrevious")
            {
                var previousList = Properties.Settings.Default.ucRemediationPlanpreviousFiles;
                // With no previous files recorded, the drop-down button does nothing.
                if (previousList != null && previousList.Count > 0)
                {
                    // Passes openRemediationPlan as the callback, so picking a previous entry goes
                    // through the same load, save and refresh path as browsing for a file.
                    var context = new ContextMenuPreviousItem(previousList, openRemediationPlan);
                    await context.ShowMenu(ufteLoadRemediationPlan);
                }
                return;
            }
            OpenFileDialog openFileDialog1 = new OpenFileDialog
            {
                Title = "Import NESSviewer/STIGrevolution Remediation Plan",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = "XML Files|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = false
            };
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            await openRemediationPlan(openFileDialog1.FileName);
            // The folder is recorded even when the load failed, because openRemediationPlan
            // reports errors itself and does not throw.
            Properties.Settings.Default.LastFolderPath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// On failure it returns before touching the text box or settings, so the previously saved
        /// path is kept. By then the plan table and the vuln remediation columns may already have
        /// been emptied.
        /// </summary>
        private async Task openRemediationPlan(string file)
        {
            try { await loadRemediationPlan(file); }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to load remediation plan " + file + "\r\n\r\n" + ex.Message, "Unable to Load Remediation Plan");
                return;
            }
            ufteLoadRemediationPlan.Text = file;
            Properties.Settings.Default.ucRemediationPlanPath = file;
            Properties.Settings.Default.Save();
            // Uses the same settings name that the ViewPrevious branch reads, so the file appears
            // in that drop-down.
            PreviousItemsHandler previousFiles = new PreviousItemsHandler("ucRemediationPlanpreviousFiles");
            previousFiles.SavePreviousFile(file);
            await DataTablesLoad.updateNessusRemediationPlan();
        }

        /// <summary>
        /// Affects only in-memory state and settings; the plan file on disk is untouched. The
        /// auto-load flag is kept, but an empty path makes the next auto-load a no-op.
        /// </summary>
        private void ClearRemediationPlan()
        {
            DataTables._dtremediationplan.Clear();
            ufteLoadRemediationPlan.Text = "Currently loaded remediation plan ...";
            Properties.Settings.Default.ucRemediationPlanPath = "";
            Properties.Settings.Default.Save();
            DataTablesLoad.clearRemediationPlanStatus();
        }

        private void chkboxLoadPlan_CheckedChanged(object sender, EventArgs e)
        {
            // Saved immediately, so the choice is kept without any other save step.
            Properties.Settings.Default.ucRemediationPlanLoad = chkboxLoadPlan.Checked;
            Properties.Settings.Default.Save();
        }

        //XML FUNCTIONS

        public static async Task loadRemediationPlan(string fname)
        {
            // A null or empty path returns before any table is touched.
            if (string.IsNullOrEmpty(fname)) { return; }
            // Both tasks are started before either is awaited; Task.WhenAll rethrows an exception
            // from either one to the caller.
            var planData = LoadRemediationPlanData(fname);
            var clearFields = ClearVulnsFields();
            await Task.WhenAll(planData, clearFields);
        }

        /// <summary>
        /// The table is created before it is cleared, and rows are added by position, so the value
        /// order below must match the table's column order.
        /// </summary>
        private static async Task LoadRemediationPlanData(string fname)
        {
            await DataTables.createDTremediationplan();
            DataTables._dtremediationplan.Clear();

            // Every planinfo directly under a remediationitem gives one entry, and missing
            // elements or attributes become null. For example, <remediationitem
            // id="123"><planinfo><action>Patch</action></planinfo></remediationitem> gives
            // pluginid "123", action "Patch" and null for the other five.
            var planData = XDocument.Load(fname)
                .Descendants("remediationitem")
                .Elements("planinfo")
                .Select(s => new
                {
                    pluginid = s.Parent?.Attribute("id")?.Value,
                    action = s.Element("action")?.Value,
                    category = s.Element("category")?.Value,
                    ecd = s.Element("ecd")?.Value,
                    poc = s.Element("poc")?.Value,
                    details = s.Element("details")?.Value,
                    mitigation = s.Element("mitigation")?.Value
                })
                .ToList();

            foreach (var item in planData)
            {
                DataTables._dtremediationplan.Rows.Add(new object[]
                {
                    item.pluginid,
                    item.action,
                    item.category,
                    item.ecd,
                    item.poc,
                    item.details,
                    item.mitigation
                });
            }
        }

        /// <summary>
        /// DBNull.ToString() is "", so DBNull counts as empty here, and cleared rows get "" rather
        /// than DBNull. Matching rows are collected into a list before any is written.
        /// </summary>
        private static async Task ClearVulnsFields()
        {
            var rowsToClear = DataTables._dtvulns.AsEnumerable()
                .Where(row => row["Remediation Action"].ToString() != "" ||
                              row["Remediation Category"].ToString() != "" ||
                              row["Remediation ECD"].ToString() != "" ||
                              row["Remediation POC"].ToString() != "" ||
                              row["Remediation Details"].ToString() != "" ||
                              row["Mitigation"].ToString() != "")
                .ToList();

            foreach (var row in rowsToClear)
            {
                row["Remediation Action"] = "";
                row["Remediation Category"] = "";
                row["Remediation ECD"] = "";
                row["Remediation POC"] = "";
                row["Remediation Details"] = "";
                row["Mitigation"] = "";
            }
            // Only satisfies the async signature; the method finishes synchronously.
            await Task.CompletedTask;
        }

        /// <summary>
        /// The path is saved and shown before the file is written. The loaded tables and the
        /// previous-files list are left unchanged. The file holds an XML declaration, a comment and
        /// an empty remediationplan root.
        /// </summary>
        private void ubtnNew_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog
            {
                Title = "Select Save Location for Remediation Plan",
                CheckPathExists = true,
                DefaultExt = "xml",
                Filter = "XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true
            };
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) { return; }

            String fileName = saveFileDialog1.FileName;
            ufteLoadRemediationPlan.Text = fileName;
            Properties.Settings.Default.ucRemediationPlanPath = fileName;
            Properties.Settings.Default.Save();

            XmlWriterSettings xws = new XmlWriterSettings();
            xws.Encoding = new UTF8Encoding(false);             //This removes the BOM
            xws.Indent = true;
            // XmlWriter.Create replaces an existing file at this path.
            var xw = XmlWriter.Create(fileName, xws);
            xw.WriteStartDocument();
            xw.WriteComment("Remediation plan created by NESSviewer");
            xw.WriteStartElement("remediationplan");
            xw.WriteEndElement();
            xw.WriteEndDocument();
            xw.Flush();
            xw.Close();
        }

        /// <summary>
        /// Appends an id-tagged item whose planinfo holds all six field elements, empty, and saves
        /// at once, so the caller's later lookup finds the element. Without a remediationplan root,
        /// the ?. skips the add but the file is still saved.
        /// </summary>
        private static void createRemediationItem(XDocument xdoc, string pluginid)
        {
            string fname = Properties.Settings.Default.ucRemediationPlanPath;

            var planitem = new XElement("remediationitem");
            planitem.Add(new XAttribute("id", pluginid));
            planitem.Add(new XElement("planinfo"));
            planitem.Element("planinfo")?.Add(new XElement("action"));
            planitem.Element("planinfo")?.Add(new XElement("category"));
            planitem.Element("planinfo")?.Add(new XElement("ecd"));
            planitem.Element("planinfo")?.Add(new XElement("poc"));
            planitem.Element("planinfo")?.Add(new XElement("details"));
            planitem.Element("planinfo")?.Add(new XElement("mitigation"));
            xdoc.Element("remediationplan")?.Add(planitem);
            xdoc.Save(fname);
        }

        /// <summary>
        /// Each call loads the file from disk and saves it again, so every edit is a full
        /// read-write round trip. The in-memory plan table is not updated.
        /// </summary>
        public static void editRemediationItem(string pluginid, string field, string planvalue)
        {
            string fname = Properties.Settings.Default.ucRemediationPlanPath;

            if (fname == "")
            {
                MessageBox.Show("No Remediation Plan loaded. Go to the Remediation Plan tab and either create a new one or load an existing plan.");
                return;
            }

            XDocument xdoc = XDocument.Load(fname);

            //if pluginid not found, create the item
            var result = xdoc.Descendants("remediationitem")
                .Where(w => w.Attribute("id")?.Value == pluginid)
                .FirstOrDefault();
            if (result == null) { createRemediationItem(xdoc, pluginid); }

            //edit field element
            try
            {
                string elementName = gridField(field);
                // An unknown field returns without saving this edit, but an item created just
                // above has already been written to disk.
                if (elementName == null) { return; }

                // Takes the first matching element. If the item exists but lacks this child,
                // element is null and the dereference below falls into the catch, which shows the
                // message.
                var element = xdoc.Descendants("remediationitem")
                    .Elements("planinfo")
                    .Elements(elementName)
                    .Where(w => w.Parent.Parent.Attribute("id").Value == pluginid)
                    .FirstOrDefault();
                element.Value = planvalue;
                xdoc.Save(fname);
            }
            catch { MessageBox.Show("Unable to write value."); }
        }

        /// <summary>
        /// Maps a grid column caption to its XML element name, using the same six captions that
        /// ClearVulnsFields blanks. Matching is exact and case-sensitive, and any other caption
        /// gives null.
        /// </summary>
        private static string gridField(string field)
        {
            if (field == "Remediation Action") { return "action"; }
            if (field == "Remediation Category") { return "category"; }
            if (field == "Remediation ECD") { return "ecd"; }
            if (field == "Remediation POC") { return "poc"; }
            if (field == "Remediation Details") { return "details"; }
            if (field == "Mitigation") { return "mitigation"; }
            return null;
        }
    }
}
