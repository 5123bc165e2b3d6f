/*
 * A user control that lists scan findings grouped by plugin in ultraGrid1 and shows details for
 * the active plugin. It also lists that plugin's hosts in ultraGrid2. Data comes from the shared
 * DataTables tables: _dtvulns holds one row per host finding, and _dtview is rebuilt from it with
 * one row per PluginID and bound once to ultraGrid1. A reload event only sets a flag, and the
 * rebuild runs the next time the control becomes visible. Activating a row fills the detail
 * editors, builds the host table and shows or hides the POA&M button. Leaving any editable
 * remediation field writes the value to the remediation plan, reloads the plan and pushes it back
 * into the scan data, in that order.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace NessViewer
{
    public class ucview : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set by the DataTablesLoad.reload event and read in ucview_VisibleChanged. While the
        /// control is hidden, reloads only mark it stale, so one rebuild runs when it is shown
        /// instead of one per event.
        /// </summary>
        bool reload = false;

        public ucview()
        {
            InitializeComponent();
        }

        private async void ucview_Load(object sender, EventArgs e)
        {
            // _dtview must exist before it is bound on the next line. loadDTvulns later clears and
            // refills this same table in place, so the grid follows it without being rebound.
            await DataTables.createDTview();
            ultraGrid1.DataSource = DataTables._dtview;

            // Only records that the data changed; the rebuild itself waits for
            // ucview_VisibleChanged.
            DataTablesLoad.reload += (o, f) => reload = true;
            // Restyles every control whenever options raise stylechange, reusing the same method
            // as the first styling below.
            ucOptions.stylechange += async (s, f) => await styleForm();
            await styleForm();

            // The placeholder is shown in gray text. ufteFilter_Enter and loadDTvulns both compare
            // the box's text against this resource string to tell the placeholder from a real
            // filter.
            ufteFilter.ForeColor = System.Drawing.SystemColors.GrayText;
            ufteFilter.Text = Resources.LocalizableStrings.Filter_grid_;
            // Subscribed only after the placeholder is assigned, so setting the placeholder does
            // not itself start a filtered reload.
            ufteFilter.TextChanged += filterTextChanged;

            this.ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10);
            this.ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(this.ultraGrid1);

            // Group box heights are recomputed from the checklist font and text length whenever
            // the outer panel resizes.
            this.ultraPanel1.Resize += resizeVulnArea;

            // One Style instance is captured by all six closures below.
            Style s = new Style();

            // Column moves and sort changes on either grid save that grid's layout as XML, passing
            // this control's Name.
            this.ultraGrid1.AfterColPosChanged += (c, g) => { s.SaveGridAsXML(ultraGrid1, this.Name); };
            this.ultraGrid1.AfterSortChange += (c, h) => { s.SaveGridAsXML(ultraGrid1, this.Name); };
            // Both grids pass the same clear-filters button, so a column filter on either grid
            // updates that one button.
            this.ultraGrid1.AfterRowFilterChanged += (c, i) => { s.afterRowFilterChanged(ultraGrid1, this.Name, ubtnClrfilters); };

            this.ultraGrid2.AfterColPosChanged += (c, j) => { s.SaveGridAsXML(ultraGrid2, this.Name); };
            this.ultraGrid2.AfterSortChange += (c, l) => { s.SaveGridAsXML(ultraGrid2, this.Name); };
            this.ultraGrid2.AfterRowFilterChanged += (c, m) => { s.afterRowFilterChanged(ultraGrid2, this.Name, ubtnClrfilters); };

            s.styleButton(ubtnPOAM);
            // Stays hidden until loadPOAMbutton finds a POA&M entry for the active plugin.
            this.ubtnPOAM.Hide();
        }

        private void ucview_VisibleChanged(object sender, EventArgs e)
        {
            // Skips work while hidden, and also when becoming visible with no pending reload.
            if (!this.Visible) { return; }

            if (!reload) { return; }

            // With no Nessus files left, the detail panes and host grid would otherwise keep
            // showing the last plugin.
            if (DataTables._dtFilesNessus.Rows.Count == 0) { clearVulns(); }

            loadDTvulns(null, null);

            // Cleared only after the rebuild; a later reload event sets it again.
            reload = false;

            this.ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(this.ultraGrid1);
        }

        /// <summary>
        /// Applies colours and fonts from the saved settings to every detail control. It contains
        /// no await, so it runs to completion synchronously on the calling thread.
        /// </summary>
        private async Task styleForm()
        {
            /// style general controls

            Style s = new Style();

            s.applyPreset(ultraGrid1);
            s.applyPreset(ultraGrid2);

            s.styleUltraFormattedTextEditor(ufteFilter);

            // Panels 1–7 sit in the upper group boxes and the host grid header, so they take the
            // parent background.
            foreach (var fbp in new System.Windows.Forms.FlowLayoutPanel[] { flowLayoutPanel1, flowLayoutPanel2, flowLayoutPanel3, flowLayoutPanel4, flowLayoutPanel5, flowLayoutPanel6, flowLayoutPanel7 })
            { fbp.BackColor = System.Drawing.Color.Transparent; }

            // Panels 8–11 are the four rows inside the Remediation Plan group box, which use the
            // sub-tab colour.
            foreach (var fbp1 in new System.Windows.Forms.FlowLayoutPanel[] { flowLayoutPanel8, flowLayoutPanel9, flowLayoutPanel10, flowLayoutPanel11 })
            { fbp1.BackColor = Properties.Settings.Default.ColorSubTab; }

            // A foreach over AsParallel still runs its body on the enumerating thread, here the UI
            // thread; only the order of items is not guaranteed.
            foreach (var ub in new Infragistics.Win.Misc.UltraExpandableGroupBox[] { this.ultraExpandableGroupBox1, this.ultraExpandableGroupBox2,
                this.ultraExpandableGroupBox3, this.ultraExpandableGroupBox4, this.ultraExpandableGroupBox5, this.ultraExpandableGroupBox6,
                this.ultraExpandableGroupBox7, this.ultraExpandableGroupBox8, this.ultraExpandableGroupBox9}.AsParallel())
            {
                ub.HeaderAppearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ub.HeaderAppearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
                ub.ContentAreaAppearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ub.ForeColor = Properties.Settings.Default.ColorChecklistText;
                ub.Font = Properties.Settings.Default.FontChecklist;
            }

            foreach (var ul in new Infragistics.Win.Misc.UltraLabel[] { ulblPluginID, ulblNessusSev, ulblDodSev, ulblSTIGsev, ulblDaysSinceModification, ulblCVE, ulblDaysSincePublication,
                ulblExploitFrame, ulblModificationDate, ulblPublicationDate, ulblPluginName, ulblECD, ulblPOC,
                ulblRemCategory, ulblRemediationAction}.AsParallel())
            {
                ul.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ul.ForeColor = Properties.Settings.Default.ColorChecklistText;
                // Labels get a new bold font one point larger than the checklist font, built on
                // each restyle from the current settings.
                ul.Font = new System.Drawing.Font(Properties.Settings.Default.FontChecklist.FontFamily, Properties.Settings.Default.FontChecklist.Size + 1, System.Drawing.FontStyle.Bold);
            }

            foreach (var ute in new Infragistics.Win.UltraWinEditors.UltraTextEditor[] { this.utxteDodSev, this.utxteNessusSev, this.utxteSTIGseverity,
                this.utxteDaysSinceModification, this.utxteDaysSincePub, this.utxtePluginName, this.utxteModificationDate, this.utxtePublicationDate}.AsParallel())
            {
                ute.AutoSize = true;
                ute.Appearance.TextTrimming = Infragistics.Win.TextTrimming.None;
                ute.Appearance.TextVAlign = Infragistics.Win.VAlign.Top;
                ute.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ute.ForeColor = Properties.Settings.Default.ColorChecklistText;
                // Value editors use a bold font two points larger than the checklist font, so
                // values stand out more than their labels.
                ute.Font = new System.Drawing.Font(Properties.Settings.Default.FontChecklist.FontFamily, Properties.Settings.Default.FontChecklist.Size + 2, System.Drawing.FontStyle.Bold);
                ute.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
                ute.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            }

            foreach (var ufte in new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor[] { this.uftePluginID, this.ufteCVE, this.ufteExploitFramework, this.ufteRemediationAction,
                this.ufteRemediationCategory, this.ufteRemediationECD, this.ufteRemediationPOC}.AsParallel())
            {
                ufte.AutoSize = true;
                ufte.Appearance.TextVAlign = Infragistics.Win.VAlign.Top;
                ufte.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ufte.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
                ufte.Font = Properties.Settings.Default.FontChecklist;
                ufte.TreatValueAs = Infragistics.Win.FormattedLinkLabel.TreatValueAs.Auto;
                ufte.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
                ufte.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            }

            // Only these three formatted editors, plus the PluginID grid editor, get the link
            // colour.
            uftePluginID.LinkAppearance.ForeColor = Properties.Settings.Default.ColorLinkAppearance;
            ufteCVE.LinkAppearance.ForeColor = Properties.Settings.Default.ColorLinkAppearance;
            ufteExploitFramework.LinkAppearance.ForeColor = Properties.Settings.Default.ColorLinkAppearance;

            foreach (var rtb in new System.Windows.Forms.RichTextBox[] { this.rtbMitigation, this.rtbRemediationDetails, this.rtbDescription, this.rtbSolution, this.rtbSynopsis })
            {
                rtb.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                rtb.ForeColor = Properties.Settings.Default.ColorChecklistText;
                rtb.Font = Properties.Settings.Default.FontChecklist;
            }

            // This label is the editor for ultraGrid1's PluginID column, assigned in
            // ultraGrid1_InitializeLayout.
            ultraFormattedLinkLabel1.LinkAppearance.ForeColor = Properties.Settings.Default.ColorLinkAppearance;
        }

        /// <summary>
        /// Sizes the group boxes from the checklist font. For example, if the bold font 5 points
        /// larger is 20 px high, box 1 becomes 20×3+44=104, boxes 2 and 3 become 84, and box 9
        /// becomes 144. Boxes 4–8 fit their text instead.
        /// </summary>
        private void resizeVulnArea(object sender, EventArgs e)
        {
            // Used only to measure a row height; it is never assigned to a control.
            System.Drawing.Font lblfont = new System.Drawing.Font(Properties.Settings.Default.FontChecklist.FontFamily, Properties.Settings.Default.FontChecklist.Size + 5, System.Drawing.FontStyle.Bold);
            int lblheight = lblfont.Height;

            this.ultraExpandableGroupBox1.Height = lblheight * 3 + 44;
            this.ultraExpandableGroupBox2.Height = lblheight * 2 + 44;
            this.ultraExpandableGroupBox3.Height = lblheight * 2 + 44;
            this.ultraExpandableGroupBox9.Height = lblheight * 5 + 44;

            foreach (var ug in new Infragistics.Win.Misc.UltraExpandableGroupBox[] { this.ultraExpandableGroupBox4, this.ultraExpandableGroupBox5, this.ultraExpandableGroupBox6, this.ultraExpandableGroupBox7, this.ultraExpandableGroupBox8 }.AsParallel())
            {
                // The typed foreach casts each child, so these panels must hold only RichTextBox
                // controls or the cast throws.
                foreach (System.Windows.Forms.RichTextBox rt in ug.Panel.Controls)
                {
                    // GetLineFromCharIndex at the end of the text gives the zero-based index of
                    // the last line. Adding 2 gives the line count plus one spare line. For
                    // example, 4 wrapped lines give index 3 and 5 lines; with a 15 px font the
                    // height is 16×5+36=116.
                    int lines = rt.GetLineFromCharIndex(rt.TextLength) + 2;
                    int height = rt.Font.Height + 1;
                    ug.Height = height * lines + 36;
                }
            }
        }
        
        /// <summary>
        /// Rebuilds _dtview in place with one row per PluginID from _dtvulns. Each column takes the
        /// value from the first matching row in _dtvulns order. For example, plugin 12345 found on
        /// three hosts becomes one row holding the first host row's dates and remediation fields.
        /// Both parameters are unused, which lets other handlers call it with nulls.
        /// </summary>
        private void loadDTvulns(object sender, EventArgs e)
        {
            // Clearing first keeps a repeated rebuild from duplicating rows in the bound table.
            DataTables._dtview.Clear();
            // The filter box's text, unless it shows the placeholder, keeps the findings whose name,
            // description, output, synopsis or solution hold it, as Analyze's filter does.
            string filter = ufteFilter.Text == Resources.LocalizableStrings.Filter_grid_ ? "" : ufteFilter.Text ?? "";
            // Matching is ordinal and ignores case, and null fields count as empty. For example,
            // the filter "ssl" keeps a plugin whose name contains "OpenSSL". Filtering happens
            // before grouping, so a plugin stays listed if any of its host rows match.
            foreach (var vuln in DataTables._dtvulns.AsEnumerable().Where(w => filter == "" || new[] { "Plugin Name", "Description", "PluginOutput", "Synopsis", "Solution" }
                .Any(c => (w.Field<string>(c) ?? "").IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)).GroupBy(g => g.Field<string>("PluginID")).Select(s => new
            {
                pluginid = s.Key,

                dodseverity = s.Select(i => i.Field<string>("DOD Severity")).FirstOrDefault(),
                nessusseverity = s.Select(i => i.Field<string>("Nessus Severity")).FirstOrDefault(),
                stigseverity = s.Select(i => i.Field<string>("STIG Severity")).FirstOrDefault(),
                pluginname = s.Select(i => i.Field<string>("Plugin Name")).FirstOrDefault(),
                poamstatus = s.Select(i => i.Field<string>("eMASS POA&M Status")).FirstOrDefault(),
                externalref = s.Select(i => i.Field<string>("External Reference")).FirstOrDefault(),
                publicationdate = s.Select(i => i.Field<string>("Publication Date")).FirstOrDefault(),
                dayspub = s.Select(i => i.Field<int>("Days Since Publication")).FirstOrDefault(),
                modificationdate = s.Select(i => i.Field<string>("Modification Date")).FirstOrDefault(),
                daysmod = s.Select(i => i.Field<int>("Days Since Modification")).FirstOrDefault(),
                patchpubdate = s.Select(i => i.Field<string>("Patch Publication Date")).FirstOrDefault(),
                cve = s.Select(i => i.Field<string>("CVE")).FirstOrDefault(),

                remediationaction = s.Select(i => i.Field<string>("Remediation Action")).FirstOrDefault(),
                remediationcategory = s.Select(i => i.Field<string>("Remediation Category")).FirstOrDefault(),
                remediationecd = s.Select(i => i.Field<string>("Remediation ECD")).FirstOrDefault(),
                remediationpoc = s.Select(i => i.Field<string>("Remediation POC")).FirstOrDefault(),
                remediationdetails = s.Select(i => i.Field<string>("Remediation Details")).FirstOrDefault(),
                mitigation = s.Select(i => i.Field<string>("Mitigation")).FirstOrDefault(),
                pluginidnourl = s.Select(i => i.Field<string>("PluginIDNoURL")).FirstOrDefault()

            }).ToList())
            {
                // Values are positional, so these 20 entries must stay in the same order and count
                // as the columns created for _dtview.
                DataTables._dtview.Rows.Add(new object[] { vuln.pluginid, vuln.dodseverity, vuln.nessusseverity, vuln.stigseverity, vuln.pluginname, vuln.poamstatus, vuln.externalref,
                    vuln.publicationdate, vuln.dayspub, vuln.modificationdate, vuln.daysmod, vuln.patchpubdate, vuln.cve,
                    vuln.remediationaction, vuln.remediationcategory, vuln.remediationecd, vuln.remediationpoc, vuln.remediationdetails, vuln.mitigation, vuln.pluginidnourl});
            }
        }

        /// <summary>
        /// Builds a fresh five-column table of the hosts reporting the active plugin and binds it
        /// to ultraGrid2. It matches on the PluginID column with exact, case-sensitive string
        /// equality. The caller must ensure ActiveRow is a data row.
        /// </summary>
        private void loadFindings()
        {
            string pluginid = this.ultraGrid1.ActiveRow.Cells["PluginID"].Value.ToString();

            DataTable dt = new DataTable();
            dt.Columns.Add("Hostname", typeof(string));
            dt.Columns.Add("Host IP", typeof(string));
            dt.Columns.Add("Host Description", typeof(string));
            dt.Columns.Add("OS", typeof(string));
            dt.Columns.Add("PluginOutput", typeof(string));

            // The list is materialised before the parallel query, and each row is added on the
            // thread enumerating the loop.
            foreach (var item in DataTables._dtvulns.AsEnumerable().Where(w => w.Field<string>("PluginID") == pluginid).OrderBy(o => o.Field<string>("Hostname")).
                Select(g => new
                {
                    hostname = g.Field<string>("Hostname"),
                    hostip = g.Field<string>("Host IP"),
                    hostdescription = g.Field<string>("Host Description"),
                    OS = g.Field<string>("OS"),
                    pluginoutput = g.Field<string>("PluginOutput")
                }).ToList().AsParallel())
            {
                dt.Rows.Add(new object[] { item.hostname, item.hostip, item.hostdescription, item.OS, item.pluginoutput });
            }

            // Replacing the data source discards the previous plugin's host table.
            ultraGrid2.DataSource = dt;
        }



        /// <summary>
        /// Runs when ultraGrid1's layout is initialised and applies the shared grid setup through
        /// Style. The PluginID column is then drawn with the link label editor. The two severity
        /// columns sort with MySortComparer instead of the default order.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid g = (UltraGrid)sender;

            Style s = new Style();
            s.gridIntializeLayout(g, this.Name, ubtnColumnchoose, ubtnClrfilters);

            e.Layout.Bands[0].Columns["PluginID"].EditorComponent = this.ultraFormattedLinkLabel1;
            ultraFormattedLinkLabel1.LinkAppearance.ForeColor = Properties.Settings.Default.ColorLinkAppearance;

            UltraGridBand Band0 = this.ultraGrid1.DisplayLayout.Bands[0];
            Band0.Columns["DOD Severity"].SortComparer = new MySortComparer();
            Band0.Columns["Nessus Severity"].SortComparer = new MySortComparer();
        }

        /// <summary>
        /// Opens a popup showing the cell's displayed text, so long values hidden by the ellipsis
        /// trimming can be read in full.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            PopupForm p = new PopupForm(e.Cell.Text, null);
            p.Show();
        }



        /// <summary>
        /// Gets the same shared grid setup as ultraGrid1, including the same column-chooser and
        /// clear-filters buttons, but no link editor or custom sorting.
        /// </summary>
        private void ultraGrid2_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid g = (UltraGrid)sender;

            Style s = new Style();
            s.gridIntializeLayout(g, this.Name, ubtnColumnchoose, ubtnClrfilters);
        }

        private void ultraGrid2_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            PopupForm p = new PopupForm(e.Cell.Text, null);
            p.Show();
        }



        /// <summary>
        /// Clears the box only while it shows the placeholder, so a real filter survives
        /// refocusing. Setting the text to empty raises TextChanged, which reloads with no filter.
        /// </summary>
        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            if (ufteFilter.Text != Resources.LocalizableStrings.Filter_grid_) { return; }
            Style s = new Style();
            s.styleUltraFormattedTextEditor(ufteFilter);
            ufteFilter.Text = "";
        }

        /// <summary>
        /// Each change waits 100 ms and then rebuilds. Nothing is cancelled, so fast typing queues
        /// one rebuild per keystroke, each reading the box's current text. The continuation resumes
        /// on the UI thread captured by this event handler.
        /// </summary>
        private async void filterTextChanged(object sender, EventArgs e)
        {
            await Task.Delay(100);
            if (DataTables._dtview != null) { loadDTvulns(null, null); }
        }

        /// <summary>
        /// The X button clears the text, which also queues a delayed reload through TextChanged. It
        /// then updates the clear-filters button state and rebuilds at once, so the grid empties
        /// the filter without waiting.
        /// </summary>
        private void ufteFilter_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            ufteFilter.Text = "";

            Style s = new Style();
            s.columnsFiltered(ultraGrid1, ubtnClrfilters);

            loadDTvulns(null, null);
        }



        /// <summary>
        /// After the first click, the grid's click action switches from the designer's
        /// EditAndSelectText to RowSelect, so later clicks select whole rows instead of entering
        /// edit mode.
        /// </summary>
        private void ultraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            e.Cell.Row.Selected = true;
            ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            if (ultraGrid1.ActiveRow.Cells != null) { loadVulnData(); }
        }

        /// <summary>
        /// A group-by row has no plugin, so the details are cleared instead. For a data row, the
        /// details, host grid and POA&amp;M button are refreshed, then the boxes are resized for
        /// the new text.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow.IsGroupByRow)
            {
                clearVulns();
                return;
            }

            UltraGridRow g = ultraGrid1.ActiveRow;

            if (g.Cells == null)
            {
                clearVulns();
                return;
            }

            // POA&M and remediation-plan lookups use PluginIDNoURL, while lookups in _dtvulns use
            // the PluginID column.
            string pluginid = g.Cells["PluginIDNoURL"].Value.ToString();

            loadVulnData();
            loadFindings();
            loadPOAMbutton(pluginid);

            resizeVulnArea(sender, null);
        }

        /// <summary>
        /// Copies the first _dtvulns row for the active plugin into the detail controls. Single
        /// quotes are doubled for DataTable expression syntax, so a1'b becomes PluginID = 'a1''b'.
        /// r[0] is read unguarded, so the plugin must exist in _dtvulns.
        /// </summary>
        private void loadVulnData()
        {
            string pluginid = ultraGrid1.ActiveRow.Cells["PluginID"].Value.ToString();

            DataRow[] r = DataTables._dtvulns.Select($"PluginID = '{pluginid.Replace("'", "''")}'");

            uftePluginID.Value = r[0]["PluginID"].ToString();
            utxteDodSev.Value = r[0]["DOD Severity"].ToString();
            utxteNessusSev.Value = r[0]["Nessus Severity"].ToString();
            utxteSTIGseverity.Value = r[0]["STIG Severity"].ToString();
            utxtePluginName.Value = r[0]["Plugin Name"].ToString();
            utxtePublicationDate.Value = r[0]["Publication Date"].ToString();
            utxteDaysSincePub.Value = r[0]["Days Since Publication"].ToString();
            utxteModificationDate.Value = r[0]["Modification Date"].ToString();
            utxteDaysSinceModification.Value = r[0]["Days Since Modification"].ToString();
            ufteCVE.Value = r[0]["CVE"].ToString();
            ufteExploitFramework.Value = r[0]["Exploit Framework"].ToString();
            rtbDescription.Text = r[0]["Description"].ToString();
            rtbSolution.Text = r[0]["Solution"].ToString();
            rtbSynopsis.Text = r[0]["Synopsis"].ToString();

            ufteRemediationAction.Value = r[0]["Remediation Action"].ToString();
            ufteRemediationCategory.Value = r[0]["Remediation Category"].ToString();
            ufteRemediationECD.Value = r[0]["Remediation ECD"].ToString();
            ufteRemediationPOC.Value = r[0]["Remediation POC"].ToString();
            rtbRemediationDetails.Text = r[0]["Remediation Details"].ToString();
            rtbMitigation.Text = r[0]["Mitigation"].ToString();

            // Resizing after the text is set lets the group boxes count lines of the new content.
            resizeVulnArea(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the button when any row in uceMASSpoam._dtpoam has a Security Checks value exactly
        /// equal to the id, and hides it otherwise.
        /// </summary>
        private void loadPOAMbutton(string pluginid)
        {
            if (uceMASSpoam._dtpoam.AsEnumerable().Where(w => w.Field<string>("Security Checks") == pluginid).Any())
            {
                ubtnPOAM.Show();
            }
            else
            {
                ubtnPOAM.Hide();
            }
        }

        /// <summary>
        /// Empties the host grid and every detail field. It leaves ultraGrid1, the filter box and
        /// the POA&amp;M button as they are.
        /// </summary>
        private void clearVulns()
        {
            ultraGrid2.DataSource = null;
            uftePluginID.Value = "";
            utxteDodSev.Value = "";
            utxteNessusSev.Value = "";
            utxteSTIGseverity.Value = "";
            utxtePluginName.Value = "";
            utxtePublicationDate.Value = "";
            utxteDaysSincePub.Value = "";
            utxteModificationDate.Value = "";
            utxteDaysSinceModification.Value = "";
            ufteCVE.Value = "";
            ufteExploitFramework.Value = "";
            rtbDescription.Text = "";
            rtbSolution.Text = "";
            rtbSynopsis.Text = "";

            this.ufteRemediationAction.Value = "";
            this.ufteRemediationCategory.Value = "";
            this.ufteRemediationECD.Value = "";
            this.ufteRemediationPOC.Value = "";
            this.rtbRemediationDetails.Text = "";
            this.rtbMitigation.Text = "";
        }



        /// <summary>
        /// This runs on every exit from the field, even when the text is unchanged. Each run
        /// rewrites the spreadsheet cell and reloads the whole plan. It does nothing when no plan
        /// path is set or no data row of ultraGrid1 is active. The order matters: write the
        /// item, reload the plan from disk, then push the plan into the scan data.
        /// </summary>
        private void ufteRemediationAction_Leave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ucRemediationPlanPath == "" || ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.IsGroupByRow) { return; }

            string pluginid = ultraGrid1.ActiveRow.Cells["PluginIDNoURL"].Value.ToString();
            string value = this.ufteRemediationAction.Text;

            /// update spreadsheet

            ucRemediationPlan.editRemediationItem(pluginid, "Remediation Action", value);

            /// refresh remediation plan
            ucRemediationPlan.loadRemediationPlan(Properties.Settings.Default.ucRemediationPlanPath);

            /// update Nessus remediation plan
            DataTablesLoad.updateNessusRemediationPlan();
        }

        /// <summary>
        /// Same guard and write, reload, push sequence as the Action handler, for the Remediation
        /// Category column.
        /// </summary>
        private void ufteRemediationCategory_Leave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ucRemediationPlanPath == "" || ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.IsGroupByRow) { return; }

            string pluginid = ultraGrid1.ActiveRow.Cells["PluginIDNoURL"].Value.ToString();
            string value = this.ufteRemediationCategory.Text;

            /// update spreadsheet

            ucRemediationPlan.editRemediationItem(pluginid, "Remediation Category", value);

            /// refresh remediation plan
            ucRemediationPlan.loadRemediationPlan(Properties.Settings.Default.ucRemediationPlanPath);

            /// update Nessus remediation plan
            DataTablesLoad.updateNessusRemediationPlan();
        }

        /// <summary>
        /// Same guard and sequence as the Action handler, for the Remediation ECD column.
        /// </summary>
        private void ufteRemediationECD_Leave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ucRemediationPlanPath == "" || ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.IsGroupByRow) { return; }

            string pluginid = ultraGrid1.ActiveRow.Cells["PluginIDNoURL"].Value.ToString();
            string value = this.ufteRemediationECD.Text;

            /// update spreadsheet

            ucRemediationPlan.editRemediationItem(pluginid, "Remediation ECD", value);

            /// refresh remediation plan
            ucRemediationPlan.loadRemediationPlan(Properties.Settings.Default.ucRemediationPlanPath);

            /// update Nessus remediation plan
            DataTablesLoad.updateNessusRemediationPlan();
        }

        /// <summary>
        /// Same guard and sequence as the Action handler, for the Remediation Details column; it
        /// also runs on every exit from the box.
        /// </summary>
        private void rtbRemediationDetails_Leave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ucRemediationPlanPath == "" || ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.IsGroupByRow) { return; }

            string pluginid = ultraGrid1.ActiveRow.Cells["PluginIDNoURL"].Value.ToString();
            string value = this.rtbRemediationDetails.Text;

            /// update spreadsheet

            ucRemediationPlan.editRemediationItem(pluginid, "Remediation Details", value);

            /// refresh remediation plan
            ucRemediationPlan.loadRemediationPlan(Properties.Settings.Default.ucRemediationPlanPath);

            /// update Nessus remediation plan
            DataTablesLoad.updateNessusRemediationPlan();
        }

        /// <summary>
        /// Same guard and sequence as the Action handler, for the Remediation POC column.
        /// </summary>
        private void ufteRemediationPOC_Leave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ucRemediationPlanPath == "" || ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.IsGroupByRow) { return; }

            string pluginid = ultraGrid1.ActiveRow.Cells["PluginIDNoURL"].Value.ToString();
            string value = this.ufteRemediationPOC.Text;

            /// update spreadsheet

            ucRemediationPlan.editRemediationItem(pluginid, "Remediation POC", value);

            /// refresh remediation plan
            ucRemediationPlan.loadRemediationPlan(Properties.Settings.Default.ucRemediationPlanPath);

            /// update Nessus remediation plan
            DataTablesLoad.updateNessusRemediationPlan();
        }

        /// <summary>
        /// Same guard and sequence as the Action handler, for the Mitigation column.
        /// </summary>
        private void rtbMitigation_Leave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ucRemediationPlanPath == "" || ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.IsGroupByRow) { return; }

            string pluginid = ultraGrid1.ActiveRow.Cells["PluginIDNoURL"].Value.ToString();
            string value = this.rtbMitigation.Text;

            /// update spreadsheet

            ucRemediationPlan.editRemediationItem(pluginid, "Mitigation", value);

            /// refresh remediation plan
            ucRemediationPlan.loadRemediationPlan(Properties.Settings.Default.ucRemediationPlanPath);

            /// update Nessus remediation plan
            DataTablesLoad.updateNessusRemediationPlan();
        }



        /// <summary>
        /// Opens the POA&amp;M popup modally for the active data row, passing its PluginIDNoURL and
        /// name. Group-by rows and the no-row case return without opening it.
        /// </summary>
        private void ubtnPOAM_Click(object sender, EventArgs e)
        {
            if (this.ultraGrid1.ActiveRow == null || this.ultraGrid1.ActiveRow.IsGroupByRow) { return; }
            string pluginid = this.ultraGrid1.ActiveRow.Cells["PluginIDNoURL"].Value.ToString();
            string pluginname = this.ultraGrid1.ActiveRow.Cells["Plugin Name"].Value.ToString();
            popupPOAM p = new popupPOAM(pluginid, pluginname);
            p.ShowDialog();
        }



        /// <summary>
        /// The chooser is non-modal. Hidden-column state and layout are saved only in FormClosing,
        /// not while columns are toggled.
        /// </summary>
        private void ubtnColumnchoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog ccd = Style.colChooserDialog(ultraGrid1);
            ccd.FormClosing += ColumnChoose_FormClosing;
            ccd.Show();
        }

        /// <summary>
        /// Updates the column-chooser button to reflect hidden columns, then saves the new layout
        /// under this control's Name.
        /// </summary>
        private void ColumnChoose_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Style s = new Style();
            s.columnsHidden(ultraGrid1, ubtnColumnchoose);
            s.SaveGridAsXML(ultraGrid1, this.Name);
        }



        /// <summary>
        /// Clearing the text raises TextChanged, which reloads with an empty filter because
        /// loadDTvulns treats null as empty. The column filters are cleared on ultraGrid1 only.
        /// </summary>
        private void ubtnClrfilters_Click(object sender, EventArgs e)
        {
            ufteFilter.Text = null;
            Style s = new Style();
            s.clearAllGridFilters(ultraGrid1, this.Name, ubtnClrfilters);
        }



        /// <summary>
        /// Container for designer components. Dispose releases it only when disposing from managed
        /// code and it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: ultraGrid1 is docked left at 265 px, and the detail group boxes are
        /// stacked top-docked in a scrolling panel. Below a splitter, the host grid fills the rest.
        /// It also wires the grid events, the Leave handlers of the six editable remediation
        /// fields, and the Load and VisibleChanged handlers. Load runs the data setup above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraExpandableGroupBox8 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel8 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbMitigation = new System.Windows.Forms.RichTextBox();
            this.ultraExpandableGroupBox7 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel7 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbRemediationDetails = new System.Windows.Forms.RichTextBox();
            this.ultraExpandableGroupBox9 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel9 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblPOC = new Infragistics.Win.Misc.UltraLabel();
            this.ufteRemediationPOC = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblECD = new Infragistics.Win.Misc.UltraLabel();
            this.ufteRemediationECD = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblRemCategory = new Infragistics.Win.Misc.UltraLabel();
            this.ufteRemediationCategory = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblRemediationAction = new Infragistics.Win.Misc.UltraLabel();
            this.ufteRemediationAction = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraExpandableGroupBox6 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbSolution = new System.Windows.Forms.RichTextBox();
            this.ultraExpandableGroupBox5 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbSynopsis = new System.Windows.Forms.RichTextBox();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.rtbDescription = new System.Windows.Forms.RichTextBox();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblExploitFrame = new Infragistics.Win.Misc.UltraLabel();
            this.ufteExploitFramework = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblCVE = new Infragistics.Win.Misc.UltraLabel();
            this.ufteCVE = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblModificationDate = new Infragistics.Win.Misc.UltraLabel();
            this.utxteModificationDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDaysSinceModification = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDaysSinceModification = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblPublicationDate = new Infragistics.Win.Misc.UltraLabel();
            this.utxtePublicationDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDaysSincePublication = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDaysSincePub = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.utxtePluginName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblPluginName = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblPluginID = new Infragistics.Win.Misc.UltraLabel();
            this.uftePluginID = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ulblDodSev = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDodSev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblNessusSev = new Infragistics.Win.Misc.UltraLabel();
            this.utxteNessusSev = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSTIGsev = new Infragistics.Win.Misc.UltraLabel();
            this.utxteSTIGseverity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnColumnchoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClrfilters = new Infragistics.Win.Misc.UltraButton();
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ubtnPOAM = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox8)).BeginInit();
            this.ultraExpandableGroupBox8.SuspendLayout();
            this.ultraExpandableGroupBoxPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox7)).BeginInit();
            this.ultraExpandableGroupBox7.SuspendLayout();
            this.ultraExpandableGroupBoxPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox9)).BeginInit();
            this.ultraExpandableGroupBox9.SuspendLayout();
            this.ultraExpandableGroupBoxPanel9.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox6)).BeginInit();
            this.ultraExpandableGroupBox6.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox5)).BeginInit();
            this.ultraExpandableGroupBox5.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteModificationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDaysSinceModification)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePublicationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDaysSincePub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePluginName)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDodSev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteNessusSev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSTIGseverity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(770, 986);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.AutoScroll = true;
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel5);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraSplitter2);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 42);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(770, 944);
            this.ultraPanel3.TabIndex = 3;
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraGrid2);
            this.ultraPanel5.ClientArea.Controls.Add(this.flowLayoutPanel7);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel5.Location = new System.Drawing.Point(273, 822);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(497, 122);
            this.ultraPanel5.TabIndex = 30;
            // 
            // ultraGrid2
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid2.DisplayLayout.Appearance = appearance1;
            this.ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid2.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid2.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid2.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid2.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid2.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid2.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid2.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid2.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid2.Location = new System.Drawing.Point(0, 32);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(497, 90);
            this.ultraGrid2.TabIndex = 1;
            this.ultraGrid2.Text = "ultraGrid2";
            this.ultraGrid2.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid2_InitializeLayout);
            this.ultraGrid2.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid2_DoubleClickCell);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(497, 32);
            this.flowLayoutPanel7.TabIndex = 0;
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter2.Location = new System.Drawing.Point(273, 816);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 632;
            this.ultraSplitter2.Size = new System.Drawing.Size(497, 6);
            this.ultraSplitter2.TabIndex = 29;
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.AutoScroll = true;
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBox8);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBox7);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBox9);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBox6);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBox5);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBox4);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBox3);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBox2);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(273, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(497, 816);
            this.ultraPanel4.TabIndex = 28;
            // 
            // ultraExpandableGroupBox8
            // 
            this.ultraExpandableGroupBox8.Controls.Add(this.ultraExpandableGroupBoxPanel8);
            this.ultraExpandableGroupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox8.ExpandedSize = new System.Drawing.Size(480, 90);
            this.ultraExpandableGroupBox8.Location = new System.Drawing.Point(0, 934);
            this.ultraExpandableGroupBox8.Name = "ultraExpandableGroupBox8";
            this.ultraExpandableGroupBox8.Size = new System.Drawing.Size(480, 90);
            this.ultraExpandableGroupBox8.TabIndex = 28;
            this.ultraExpandableGroupBox8.Text = "Mitigation";
            // 
            // ultraExpandableGroupBoxPanel8
            // 
            this.ultraExpandableGroupBoxPanel8.Controls.Add(this.rtbMitigation);
            this.ultraExpandableGroupBoxPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel8.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel8.Name = "ultraExpandableGroupBoxPanel8";
            this.ultraExpandableGroupBoxPanel8.Size = new System.Drawing.Size(474, 68);
            this.ultraExpandableGroupBoxPanel8.TabIndex = 0;
            // 
            // rtbMitigation
            // 
            this.rtbMitigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtbMitigation.Location = new System.Drawing.Point(0, 0);
            this.rtbMitigation.Name = "rtbMitigation";
            this.rtbMitigation.Size = new System.Drawing.Size(474, 71);
            this.rtbMitigation.TabIndex = 0;
            this.rtbMitigation.Text = "";
            this.rtbMitigation.Leave += new System.EventHandler(this.rtbMitigation_Leave);
            // 
            // ultraExpandableGroupBox7
            // 
            this.ultraExpandableGroupBox7.Controls.Add(this.ultraExpandableGroupBoxPanel7);
            this.ultraExpandableGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox7.ExpandedSize = new System.Drawing.Size(480, 134);
            this.ultraExpandableGroupBox7.Location = new System.Drawing.Point(0, 800);
            this.ultraExpandableGroupBox7.Name = "ultraExpandableGroupBox7";
            this.ultraExpandableGroupBox7.Size = new System.Drawing.Size(480, 134);
            this.ultraExpandableGroupBox7.TabIndex = 27;
            this.ultraExpandableGroupBox7.Text = "Remediation Details";
            // 
            // ultraExpandableGroupBoxPanel7
            // 
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.rtbRemediationDetails);
            this.ultraExpandableGroupBoxPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel7.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel7.Name = "ultraExpandableGroupBoxPanel7";
            this.ultraExpandableGroupBoxPanel7.Size = new System.Drawing.Size(474, 112);
            this.ultraExpandableGroupBoxPanel7.TabIndex = 0;
            // 
            // rtbRemediationDetails
            // 
            this.rtbRemediationDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbRemediationDetails.Location = new System.Drawing.Point(0, 0);
            this.rtbRemediationDetails.Name = "rtbRemediationDetails";
            this.rtbRemediationDetails.Size = new System.Drawing.Size(474, 112);
            this.rtbRemediationDetails.TabIndex = 0;
            this.rtbRemediationDetails.Text = "";
            this.rtbRemediationDetails.Leave += new System.EventHandler(this.rtbRemediationDetails_Leave);
            // 
            // ultraExpandableGroupBox9
            // 
            this.ultraExpandableGroupBox9.Controls.Add(this.ultraExpandableGroupBoxPanel9);
            this.ultraExpandableGroupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox9.ExpandedSize = new System.Drawing.Size(480, 199);
            this.ultraExpandableGroupBox9.Location = new System.Drawing.Point(0, 601);
            this.ultraExpandableGroupBox9.Name = "ultraExpandableGroupBox9";
            this.ultraExpandableGroupBox9.Size = new System.Drawing.Size(480, 199);
            this.ultraExpandableGroupBox9.TabIndex = 29;
            this.ultraExpandableGroupBox9.Text = "Remediation Plan";
            // 
            // ultraExpandableGroupBoxPanel9
            // 
            this.ultraExpandableGroupBoxPanel9.Controls.Add(this.flowLayoutPanel8);
            this.ultraExpandableGroupBoxPanel9.Controls.Add(this.flowLayoutPanel9);
            this.ultraExpandableGroupBoxPanel9.Controls.Add(this.flowLayoutPanel11);
            this.ultraExpandableGroupBoxPanel9.Controls.Add(this.flowLayoutPanel10);
            this.ultraExpandableGroupBoxPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel9.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel9.Name = "ultraExpandableGroupBoxPanel9";
            this.ultraExpandableGroupBoxPanel9.Size = new System.Drawing.Size(474, 177);
            this.ultraExpandableGroupBoxPanel9.TabIndex = 0;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Controls.Add(this.ulblPOC);
            this.flowLayoutPanel8.Controls.Add(this.ufteRemediationPOC);
            this.flowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 129);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(474, 43);
            this.flowLayoutPanel8.TabIndex = 2;
            // 
            // ulblPOC
            // 
            this.ulblPOC.AutoSize = true;
            this.ulblPOC.Location = new System.Drawing.Point(3, 3);
            this.ulblPOC.Name = "ulblPOC";
            this.ulblPOC.Size = new System.Drawing.Size(32, 14);
            this.ulblPOC.TabIndex = 1;
            this.ulblPOC.Text = "POC:";
            // 
            // ufteRemediationPOC
            // 
            this.ufteRemediationPOC.AutoSize = true;
            this.ufteRemediationPOC.Location = new System.Drawing.Point(41, 3);
            this.ufteRemediationPOC.MinimumSize = new System.Drawing.Size(200, 20);
            this.ufteRemediationPOC.Name = "ufteRemediationPOC";
            this.ufteRemediationPOC.Size = new System.Drawing.Size(200, 20);
            this.ufteRemediationPOC.TabIndex = 10;
            this.ufteRemediationPOC.Value = "";
            this.ufteRemediationPOC.Leave += new System.EventHandler(this.ufteRemediationPOC_Leave);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.ulblECD);
            this.flowLayoutPanel9.Controls.Add(this.ufteRemediationECD);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 86);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(474, 43);
            this.flowLayoutPanel9.TabIndex = 1;
            // 
            // ulblECD
            // 
            this.ulblECD.AutoSize = true;
            this.ulblECD.Location = new System.Drawing.Point(3, 3);
            this.ulblECD.Name = "ulblECD";
            this.ulblECD.Size = new System.Drawing.Size(31, 14);
            this.ulblECD.TabIndex = 1;
            this.ulblECD.Text = "ECD:";
            // 
            // ufteRemediationECD
            // 
            this.ufteRemediationECD.AutoSize = true;
            this.ufteRemediationECD.Location = new System.Drawing.Point(40, 3);
            this.ufteRemediationECD.MinimumSize = new System.Drawing.Size(200, 20);
            this.ufteRemediationECD.Name = "ufteRemediationECD";
            this.ufteRemediationECD.Size = new System.Drawing.Size(200, 20);
            this.ufteRemediationECD.TabIndex = 9;
            this.ufteRemediationECD.Value = "";
            this.ufteRemediationECD.Leave += new System.EventHandler(this.ufteRemediationECD_Leave);
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.ulblRemCategory);
            this.flowLayoutPanel11.Controls.Add(this.ufteRemediationCategory);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(0, 43);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(474, 43);
            this.flowLayoutPanel11.TabIndex = 4;
            // 
            // ulblRemCategory
            // 
            this.ulblRemCategory.AutoSize = true;
            this.ulblRemCategory.Location = new System.Drawing.Point(3, 3);
            this.ulblRemCategory.Name = "ulblRemCategory";
            this.ulblRemCategory.Size = new System.Drawing.Size(53, 14);
            this.ulblRemCategory.TabIndex = 1;
            this.ulblRemCategory.Text = "Category:";
            // 
            // ufteRemediationCategory
            // 
            this.ufteRemediationCategory.AutoSize = true;
            this.ufteRemediationCategory.Location = new System.Drawing.Point(62, 3);
            this.ufteRemediationCategory.MinimumSize = new System.Drawing.Size(200, 20);
            this.ufteRemediationCategory.Name = "ufteRemediationCategory";
            this.ufteRemediationCategory.Size = new System.Drawing.Size(200, 20);
            this.ufteRemediationCategory.TabIndex = 9;
            this.ufteRemediationCategory.Value = "";
            this.ufteRemediationCategory.Leave += new System.EventHandler(this.ufteRemediationCategory_Leave);
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Controls.Add(this.ulblRemediationAction);
            this.flowLayoutPanel10.Controls.Add(this.ufteRemediationAction);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(474, 43);
            this.flowLayoutPanel10.TabIndex = 3;
            // 
            // ulblRemediationAction
            // 
            this.ulblRemediationAction.AutoSize = true;
            this.ulblRemediationAction.Location = new System.Drawing.Point(3, 3);
            this.ulblRemediationAction.Name = "ulblRemediationAction";
            this.ulblRemediationAction.Size = new System.Drawing.Size(39, 14);
            this.ulblRemediationAction.TabIndex = 1;
            this.ulblRemediationAction.Text = "Action:";
            // 
            // ufteRemediationAction
            // 
            this.ufteRemediationAction.AutoSize = true;
            this.ufteRemediationAction.Location = new System.Drawing.Point(62, 3);
            this.ufteRemediationAction.Margin = new System.Windows.Forms.Padding(17, 3, 3, 3);
            this.ufteRemediationAction.MinimumSize = new System.Drawing.Size(200, 20);
            this.ufteRemediationAction.Name = "ufteRemediationAction";
            this.ufteRemediationAction.Size = new System.Drawing.Size(200, 20);
            this.ufteRemediationAction.TabIndex = 9;
            this.ufteRemediationAction.Value = "";
            this.ufteRemediationAction.Leave += new System.EventHandler(this.ufteRemediationAction_Leave);
            // 
            // ultraExpandableGroupBox6
            // 
            this.ultraExpandableGroupBox6.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.ultraExpandableGroupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox6.ExpandedSize = new System.Drawing.Size(480, 90);
            this.ultraExpandableGroupBox6.Location = new System.Drawing.Point(0, 511);
            this.ultraExpandableGroupBox6.Name = "ultraExpandableGroupBox6";
            this.ultraExpandableGroupBox6.Size = new System.Drawing.Size(480, 90);
            this.ultraExpandableGroupBox6.TabIndex = 26;
            this.ultraExpandableGroupBox6.Text = "Solution";
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.rtbSolution);
            this.ultraExpandableGroupBoxPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel6.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            this.ultraExpandableGroupBoxPanel6.Size = new System.Drawing.Size(474, 68);
            this.ultraExpandableGroupBoxPanel6.TabIndex = 0;
            // 
            // rtbSolution
            // 
            this.rtbSolution.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtbSolution.Location = new System.Drawing.Point(0, 0);
            this.rtbSolution.Name = "rtbSolution";
            this.rtbSolution.Size = new System.Drawing.Size(474, 71);
            this.rtbSolution.TabIndex = 0;
            this.rtbSolution.Text = "";
            // 
            // ultraExpandableGroupBox5
            // 
            this.ultraExpandableGroupBox5.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.ultraExpandableGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox5.ExpandedSize = new System.Drawing.Size(480, 75);
            this.ultraExpandableGroupBox5.Location = new System.Drawing.Point(0, 436);
            this.ultraExpandableGroupBox5.Name = "ultraExpandableGroupBox5";
            this.ultraExpandableGroupBox5.Size = new System.Drawing.Size(480, 75);
            this.ultraExpandableGroupBox5.TabIndex = 25;
            this.ultraExpandableGroupBox5.Text = "Synopsis";
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.rtbSynopsis);
            this.ultraExpandableGroupBoxPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel5.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            this.ultraExpandableGroupBoxPanel5.Size = new System.Drawing.Size(474, 53);
            this.ultraExpandableGroupBoxPanel5.TabIndex = 0;
            // 
            // rtbSynopsis
            // 
            this.rtbSynopsis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSynopsis.Location = new System.Drawing.Point(0, 0);
            this.rtbSynopsis.Name = "rtbSynopsis";
            this.rtbSynopsis.Size = new System.Drawing.Size(474, 53);
            this.rtbSynopsis.TabIndex = 0;
            this.rtbSynopsis.Text = "";
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size(480, 89);
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(0, 347);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(480, 89);
            this.ultraExpandableGroupBox4.TabIndex = 24;
            this.ultraExpandableGroupBox4.Text = "Description";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.rtbDescription);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(474, 67);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // rtbDescription
            // 
            this.rtbDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDescription.Location = new System.Drawing.Point(0, 0);
            this.rtbDescription.Name = "rtbDescription";
            this.rtbDescription.Size = new System.Drawing.Size(474, 67);
            this.rtbDescription.TabIndex = 0;
            this.rtbDescription.Text = "";
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(480, 94);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(0, 253);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(480, 94);
            this.ultraExpandableGroupBox3.TabIndex = 23;
            this.ultraExpandableGroupBox3.Text = "Vulnerabilty Information";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.flowLayoutPanel5);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.flowLayoutPanel4);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(474, 72);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.ulblExploitFrame);
            this.flowLayoutPanel5.Controls.Add(this.ufteExploitFramework);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 43);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(474, 43);
            this.flowLayoutPanel5.TabIndex = 2;
            // 
            // ulblExploitFrame
            // 
            this.ulblExploitFrame.AutoSize = true;
            this.ulblExploitFrame.Location = new System.Drawing.Point(3, 3);
            this.ulblExploitFrame.Name = "ulblExploitFrame";
            this.ulblExploitFrame.Size = new System.Drawing.Size(98, 14);
            this.ulblExploitFrame.TabIndex = 1;
            this.ulblExploitFrame.Text = "Exploit Framework";
            // 
            // ufteExploitFramework
            // 
            this.ufteExploitFramework.Location = new System.Drawing.Point(107, 3);
            this.ufteExploitFramework.Name = "ufteExploitFramework";
            this.ufteExploitFramework.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteExploitFramework.Size = new System.Drawing.Size(321, 23);
            this.ufteExploitFramework.TabIndex = 10;
            this.ufteExploitFramework.Value = "";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.ulblCVE);
            this.flowLayoutPanel4.Controls.Add(this.ufteCVE);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(474, 43);
            this.flowLayoutPanel4.TabIndex = 1;
            // 
            // ulblCVE
            // 
            this.ulblCVE.AutoSize = true;
            this.ulblCVE.Location = new System.Drawing.Point(3, 3);
            this.ulblCVE.Name = "ulblCVE";
            this.ulblCVE.Size = new System.Drawing.Size(31, 14);
            this.ulblCVE.TabIndex = 1;
            this.ulblCVE.Text = "CVE:";
            // 
            // ufteCVE
            // 
            this.ufteCVE.Location = new System.Drawing.Point(40, 3);
            this.ufteCVE.Name = "ufteCVE";
            this.ufteCVE.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteCVE.Size = new System.Drawing.Size(388, 23);
            this.ufteCVE.TabIndex = 9;
            this.ufteCVE.Value = "";
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(480, 135);
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(0, 118);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(480, 135);
            this.ultraExpandableGroupBox2.TabIndex = 3;
            this.ultraExpandableGroupBox2.Text = "Dates";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel3);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.flowLayoutPanel2);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(474, 113);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.ulblModificationDate);
            this.flowLayoutPanel3.Controls.Add(this.utxteModificationDate);
            this.flowLayoutPanel3.Controls.Add(this.ulblDaysSinceModification);
            this.flowLayoutPanel3.Controls.Add(this.utxteDaysSinceModification);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 43);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(474, 43);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // ulblModificationDate
            // 
            this.ulblModificationDate.AutoSize = true;
            this.ulblModificationDate.Location = new System.Drawing.Point(3, 3);
            this.ulblModificationDate.Name = "ulblModificationDate";
            this.ulblModificationDate.Size = new System.Drawing.Size(95, 14);
            this.ulblModificationDate.TabIndex = 2;
            this.ulblModificationDate.Text = "Modification Date:";
            // 
            // utxteModificationDate
            // 
            this.utxteModificationDate.Location = new System.Drawing.Point(104, 3);
            this.utxteModificationDate.Name = "utxteModificationDate";
            this.utxteModificationDate.Size = new System.Drawing.Size(122, 21);
            this.utxteModificationDate.TabIndex = 3;
            // 
            // ulblDaysSinceModification
            // 
            this.ulblDaysSinceModification.AutoSize = true;
            this.ulblDaysSinceModification.Location = new System.Drawing.Point(232, 3);
            this.ulblDaysSinceModification.Name = "ulblDaysSinceModification";
            this.ulblDaysSinceModification.Size = new System.Drawing.Size(128, 14);
            this.ulblDaysSinceModification.TabIndex = 4;
            this.ulblDaysSinceModification.Text = "Days Since Modification:";
            // 
            // utxteDaysSinceModification
            // 
            this.utxteDaysSinceModification.Location = new System.Drawing.Point(366, 3);
            this.utxteDaysSinceModification.Name = "utxteDaysSinceModification";
            this.utxteDaysSinceModification.Size = new System.Drawing.Size(92, 21);
            this.utxteDaysSinceModification.TabIndex = 5;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ulblPublicationDate);
            this.flowLayoutPanel2.Controls.Add(this.utxtePublicationDate);
            this.flowLayoutPanel2.Controls.Add(this.ulblDaysSincePublication);
            this.flowLayoutPanel2.Controls.Add(this.utxteDaysSincePub);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(474, 43);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // ulblPublicationDate
            // 
            this.ulblPublicationDate.AutoSize = true;
            this.ulblPublicationDate.Location = new System.Drawing.Point(3, 3);
            this.ulblPublicationDate.Name = "ulblPublicationDate";
            this.ulblPublicationDate.Size = new System.Drawing.Size(90, 14);
            this.ulblPublicationDate.TabIndex = 1;
            this.ulblPublicationDate.Text = "Publication Date:";
            // 
            // utxtePublicationDate
            // 
            this.utxtePublicationDate.Location = new System.Drawing.Point(99, 3);
            this.utxtePublicationDate.Name = "utxtePublicationDate";
            this.utxtePublicationDate.Size = new System.Drawing.Size(127, 21);
            this.utxtePublicationDate.TabIndex = 2;
            // 
            // ulblDaysSincePublication
            // 
            this.ulblDaysSincePublication.AutoSize = true;
            this.ulblDaysSincePublication.Location = new System.Drawing.Point(232, 3);
            this.ulblDaysSincePublication.Name = "ulblDaysSincePublication";
            this.ulblDaysSincePublication.Size = new System.Drawing.Size(123, 14);
            this.ulblDaysSincePublication.TabIndex = 3;
            this.ulblDaysSincePublication.Text = "Days Since Publication:";
            // 
            // utxteDaysSincePub
            // 
            this.utxteDaysSincePub.Location = new System.Drawing.Point(361, 3);
            this.utxteDaysSincePub.Name = "utxteDaysSincePub";
            this.utxteDaysSincePub.Size = new System.Drawing.Size(92, 21);
            this.utxteDaysSincePub.TabIndex = 4;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(480, 118);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(480, 118);
            this.ultraExpandableGroupBox1.TabIndex = 2;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoSize = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.utxtePluginName);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ulblPluginName);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 17);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(474, 98);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // utxtePluginName
            // 
            this.utxtePluginName.Dock = System.Windows.Forms.DockStyle.Top;
            this.utxtePluginName.Location = new System.Drawing.Point(0, 45);
            this.utxtePluginName.Name = "utxtePluginName";
            this.utxtePluginName.Size = new System.Drawing.Size(474, 21);
            this.utxtePluginName.TabIndex = 2;
            // 
            // ulblPluginName
            // 
            this.ulblPluginName.AutoSize = true;
            this.ulblPluginName.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblPluginName.Location = new System.Drawing.Point(0, 31);
            this.ulblPluginName.Name = "ulblPluginName";
            this.ulblPluginName.Size = new System.Drawing.Size(474, 14);
            this.ulblPluginName.TabIndex = 1;
            this.ulblPluginName.Text = "Plugin Name:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblPluginID);
            this.flowLayoutPanel1.Controls.Add(this.uftePluginID);
            this.flowLayoutPanel1.Controls.Add(this.ulblDodSev);
            this.flowLayoutPanel1.Controls.Add(this.utxteDodSev);
            this.flowLayoutPanel1.Controls.Add(this.ulblNessusSev);
            this.flowLayoutPanel1.Controls.Add(this.utxteNessusSev);
            this.flowLayoutPanel1.Controls.Add(this.ulblSTIGsev);
            this.flowLayoutPanel1.Controls.Add(this.utxteSTIGseverity);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(474, 31);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // ulblPluginID
            // 
            this.ulblPluginID.AutoSize = true;
            this.ulblPluginID.Location = new System.Drawing.Point(3, 5);
            this.ulblPluginID.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ulblPluginID.Name = "ulblPluginID";
            this.ulblPluginID.Size = new System.Drawing.Size(53, 14);
            this.ulblPluginID.TabIndex = 0;
            this.ulblPluginID.Text = "Plugin ID:";
            // 
            // uftePluginID
            // 
            this.uftePluginID.Location = new System.Drawing.Point(62, 5);
            this.uftePluginID.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.uftePluginID.Name = "uftePluginID";
            this.uftePluginID.Size = new System.Drawing.Size(164, 23);
            this.uftePluginID.TabIndex = 8;
            this.uftePluginID.Value = "";
            // 
            // ulblDodSev
            // 
            this.ulblDodSev.AutoSize = true;
            this.ulblDodSev.Location = new System.Drawing.Point(232, 5);
            this.ulblDodSev.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ulblDodSev.Name = "ulblDodSev";
            this.ulblDodSev.Size = new System.Drawing.Size(76, 14);
            this.ulblDodSev.TabIndex = 2;
            this.ulblDodSev.Text = "DOD Severity:";
            // 
            // utxteDodSev
            // 
            this.utxteDodSev.Location = new System.Drawing.Point(314, 3);
            this.utxteDodSev.Name = "utxteDodSev";
            this.utxteDodSev.Size = new System.Drawing.Size(114, 21);
            this.utxteDodSev.TabIndex = 3;
            // 
            // ulblNessusSev
            // 
            this.ulblNessusSev.AutoSize = true;
            this.ulblNessusSev.Location = new System.Drawing.Point(434, 5);
            this.ulblNessusSev.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ulblNessusSev.Name = "ulblNessusSev";
            this.ulblNessusSev.Size = new System.Drawing.Size(89, 14);
            this.ulblNessusSev.TabIndex = 4;
            this.ulblNessusSev.Text = "Nessus Severity:";
            // 
            // utxteNessusSev
            // 
            this.utxteNessusSev.Location = new System.Drawing.Point(529, 3);
            this.utxteNessusSev.Name = "utxteNessusSev";
            this.utxteNessusSev.Size = new System.Drawing.Size(112, 21);
            this.utxteNessusSev.TabIndex = 5;
            // 
            // ulblSTIGsev
            // 
            this.ulblSTIGsev.AutoSize = true;
            this.ulblSTIGsev.Location = new System.Drawing.Point(647, 5);
            this.ulblSTIGsev.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ulblSTIGsev.Name = "ulblSTIGsev";
            this.ulblSTIGsev.Size = new System.Drawing.Size(78, 14);
            this.ulblSTIGsev.TabIndex = 6;
            this.ulblSTIGsev.Text = "STIG Severity:";
            // 
            // utxteSTIGseverity
            // 
            this.utxteSTIGseverity.Location = new System.Drawing.Point(731, 3);
            this.utxteSTIGseverity.Name = "utxteSTIGseverity";
            this.utxteSTIGseverity.Size = new System.Drawing.Size(45, 21);
            this.utxteSTIGseverity.TabIndex = 7;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new System.Drawing.Point(265, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 0;
            this.ultraSplitter1.Size = new System.Drawing.Size(8, 944);
            this.ultraSplitter1.TabIndex = 1;
            // 
            // ultraGrid1
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance13;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance23;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(265, 944);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid1_ClickCell);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(80, 301);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(130, 23);
            this.ultraFormattedLinkLabel1.TabIndex = 22;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UnderlineLinks = Infragistics.Win.FormattedLinkLabel.UnderlineLink.Always;
            this.ultraFormattedLinkLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = "ultraFormattedLinkLabel1";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel6);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(770, 42);
            this.ultraPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.ubtnColumnchoose);
            this.flowLayoutPanel6.Controls.Add(this.ubtnClrfilters);
            this.flowLayoutPanel6.Controls.Add(this.ufteFilter);
            this.flowLayoutPanel6.Controls.Add(this.ubtnPOAM);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(770, 42);
            this.flowLayoutPanel6.TabIndex = 34;
            // 
            // ubtnColumnchoose
            // 
            this.ubtnColumnchoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance25.Image = Properties.Resources.columnchooserblack;
            this.ubtnColumnchoose.Appearance = appearance25;
            this.ubtnColumnchoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnColumnchoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnColumnchoose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance26.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance26.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ubtnColumnchoose.HotTrackAppearance = appearance26;
            this.ubtnColumnchoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnchoose.Location = new System.Drawing.Point(3, 3);
            this.ubtnColumnchoose.Name = "ubtnColumnchoose";
            this.ubtnColumnchoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnchoose.TabIndex = 16;
            this.ubtnColumnchoose.UseAppStyling = false;
            this.ubtnColumnchoose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnColumnchoose.Click += new System.EventHandler(this.ubtnColumnchoose_Click);
            // 
            // ubtnClrfilters
            // 
            this.ubtnClrfilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance27.ImageBackground = Properties.Resources.clrfilter;
            this.ubtnClrfilters.Appearance = appearance27;
            this.ubtnClrfilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnClrfilters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnClrfilters.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance28.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance28.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ubtnClrfilters.HotTrackAppearance = appearance28;
            this.ubtnClrfilters.Location = new System.Drawing.Point(45, 3);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new System.Drawing.Size(36, 36);
            this.ubtnClrfilters.TabIndex = 15;
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new System.EventHandler(this.ubtnClrfilters_Click);
            // 
            // ufteFilter
            // 
            appearance29.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance29;
            appearance30.FontData.BoldAsString = "True";
            appearance30.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance30;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton1.Text = "X";
            editorButton1.Width = 30;
            this.ufteFilter.ButtonsRight.Add(editorButton1);
            this.ufteFilter.Location = new System.Drawing.Point(124, 3);
            this.ufteFilter.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.ufteFilter.MinimumSize = new System.Drawing.Size(0, 30);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteFilter.Size = new System.Drawing.Size(266, 30);
            this.ufteFilter.TabIndex = 33;
            this.ufteFilter.Value = "";
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // ubtnPOAM
            // 
            this.ubtnPOAM.Location = new System.Drawing.Point(423, 3);
            this.ubtnPOAM.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.ubtnPOAM.Name = "ubtnPOAM";
            this.ubtnPOAM.Size = new System.Drawing.Size(97, 23);
            this.ubtnPOAM.TabIndex = 34;
            this.ubtnPOAM.Text = "View POA&&M";
            this.ubtnPOAM.Click += new System.EventHandler(this.ubtnPOAM_Click);
            // 
            // ucview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucview";
            this.Size = new System.Drawing.Size(770, 986);
            this.Load += new System.EventHandler(this.ucview_Load);
            this.VisibleChanged += new System.EventHandler(this.ucview_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox8)).EndInit();
            this.ultraExpandableGroupBox8.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox7)).EndInit();
            this.ultraExpandableGroupBox7.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox9)).EndInit();
            this.ultraExpandableGroupBox9.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel9.ResumeLayout(false);
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox6)).EndInit();
            this.ultraExpandableGroupBox6.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox5)).EndInit();
            this.ultraExpandableGroupBox5.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteModificationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDaysSinceModification)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePublicationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDaysSincePub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBox1.PerformLayout();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePluginName)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDodSev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteNessusSev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSTIGseverity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnClrfilters;
        private Infragistics.Win.Misc.UltraButton ubtnColumnchoose;
        /// <summary>
        /// Placed on the panel but used as the embeddable editor for ultraGrid1's PluginID column.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        /// <summary>
        /// Holds either the localized placeholder or the user's search text; only real text filters
        /// the plugin list.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
        private System.Windows.Forms.RichTextBox rtbSolution;
        private System.Windows.Forms.RichTextBox rtbSynopsis;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox6;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox5;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox4;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private System.Windows.Forms.RichTextBox rtbDescription;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ulblExploitFrame;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraLabel ulblCVE;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraLabel ulblModificationDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteModificationDate;
        private Infragistics.Win.Misc.UltraLabel ulblDaysSinceModification;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDaysSinceModification;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ulblPublicationDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtePublicationDate;
        private Infragistics.Win.Misc.UltraLabel ulblDaysSincePublication;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDaysSincePub;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxtePluginName;
        private Infragistics.Win.Misc.UltraLabel ulblPluginName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblPluginID;
        private Infragistics.Win.Misc.UltraLabel ulblDodSev;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteDodSev;
        private Infragistics.Win.Misc.UltraLabel ulblNessusSev;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteNessusSev;
        private Infragistics.Win.Misc.UltraLabel ulblSTIGsev;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteSTIGseverity;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteExploitFramework;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteCVE;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor uftePluginID;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox8;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel8;
        private System.Windows.Forms.RichTextBox rtbMitigation;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox7;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel7;
        private System.Windows.Forms.RichTextBox rtbRemediationDetails;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox9;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private Infragistics.Win.Misc.UltraLabel ulblPOC;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteRemediationPOC;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private Infragistics.Win.Misc.UltraLabel ulblECD;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteRemediationECD;
        /// <summary>
        /// Visible only while the active plugin has a matching POA&amp;M entry.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ubtnPOAM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private Infragistics.Win.Misc.UltraLabel ulblRemCategory;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteRemediationCategory;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private Infragistics.Win.Misc.UltraLabel ulblRemediationAction;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteRemediationAction;
    }
}
