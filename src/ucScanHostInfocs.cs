/*
 * Shows the host properties read from the loaded scan files as rows of (host, tag name, tag text)
 * in a grid, with buttons to clear filters and export to Excel. Load binds the grid to the shared
 * host-info table and subscribes to the data-reload and style-change events. A reload event only
 * sets a flag, and the table is rebuilt the next time the control becomes visible. Column moves
 * and sort changes save the grid layout under the control's Name, and filter changes go through
 * the Style helper.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Drawing;

namespace NessViewer
{
    public class ucScanHostInfocs : UserControl
    {
        /// <summary>
        /// Pending-rebuild flag. The reload event sets it, and VisibleChanged clears it after
        /// rebuilding, so a hidden control does no parsing until it is shown.
        /// </summary>
        private bool reload;

        /// <summary>
        /// Holds designer components such as the grid-bag layout manager, and Dispose releases
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraPanel ultraPanel1;
        private UltraGrid ultraGrid1;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraLabel ulblMain;
        private UltraGridBagLayoutManager ultraGridBagLayoutManager1;
        private Panel panel1;
        private UltraButton ubtnClrfilters;
        private UltraButton ubtnColumnchoose;
        private UltraButton ubtnExprtexcel;

        public ucScanHostInfocs()
        {
            InitializeComponent();
        }

        private async void ucScanHostInfocs_Load(object sender, EventArgs e)
        {
            // The table must exist before it is bound on the next line, so creation is awaited
            // first.
            await DataTables.createDThostinfo();
            ultraGrid1.DataSource = DataTables._dthostinfo;

            DataTablesLoad.reload += delegate
            {
                reload = true;
            };

            ucOptions.stylechange += async delegate 
            {
                await styleForm();
            };

            await styleForm();

            ultraPanel1.ClientArea.Padding = new Padding(10);

            Style gridstyle = new Style();
            ultraGrid1.AfterColPosChanged += delegate
            {
                gridstyle.SaveGridAsXML(ultraGrid1, this.Name);
            };

            ultraGrid1.AfterSortChange += delegate
            {
                gridstyle.SaveGridAsXML(ultraGrid1, this.Name);
            };

            // Filter changes go to a separate helper that also receives the clear-filters button,
            // unlike the layout saves above.
            ultraGrid1.AfterRowFilterChanged += delegate
            {
                gridstyle.afterRowFilterChanged(this.ultraGrid1, this.Name, this.ubtnClrfilters);
            };
        }

        /// <summary>
        /// Rebuilds only when the control is being shown and a reload is pending. Both guards must
        /// pass.
        /// </summary>
        private void ucScanHostInfocs_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
                return;
            if (!reload)
                return;

            loadhostinfo();
            // Cleared only after a successful rebuild. If loadhostinfo throws, the flag stays set
            // and the next showing retries.
            reload = false;
        }

        /// <summary>
        /// Contains no await, so it runs synchronously and returns a completed task.
        /// </summary>
        private async Task styleForm()
        {
            Style style = new Style();
            style.applyPreset(ultraGrid1);
            BackColor = Properties.Settings.Default.ColorSubTab;

            // The header is bold and two points larger than the shared font, so a 9-point setting
            // gives 11 points.
            this.ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            this.ulblMain.Appearance.ForeColor = Properties.Settings.Default.ColorTextSubTab;
        }

        private void ubtnClrfilters_Click(object sender, EventArgs e)
        {
            Style gridstyle = new Style();
            gridstyle.clearAllGridFilters(this.ultraGrid1, this.Name, this.ubtnClrfilters);
        }

        private void ubtnExprtexcel_Click(object sender, EventArgs e)
        {
            excelHandler.saveGridToExcel(this.ultraGrid1);
        }

        /// <summary>
        /// Rebuilds the host-info table from every row of the file table, skipping files whose
        /// document fails to load. It then rebinds the grid and refreshes the group-by prompt,
        /// showing a wait cursor on the UI thread meanwhile.
        /// </summary>
        private void loadhostinfo()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Clearing first stops repeated reloads from appending duplicate rows.
            DataTables._dthostinfo.Clear();

            foreach (DataRow row in DataTables._dtFilesNessus.AsEnumerable())
            {
                XDocument xdoc = xmlHandler.loadNessusxdoc(row.Field<string>("Filename/Path"));
                if (xdoc == null)
                    continue;

                // Each tag under a host's HostProperties becomes one row of (host, tag name, tag
                // text). The host column takes the first tag present among hostname, netbios,
                // netbios-name and host-fqdn, in that order. If none is present, it falls back to
                // the name attribute of the ReportHost element.
                var query = from s in xdoc.Descendants("ReportHost")
                    .Elements("HostProperties")
                    .Elements("tag")
                            select new HostInfoRow<string, string, string>(
                                (s.Parent.Elements("tag").Attributes("name").Any(i => i.Value == "hostname")) ? s.Parent.Elements("tag")
                                                .FirstOrDefault(w => w.Attribute("name").Value == "hostname").Value :
                                              (s.Parent.Elements("tag").Attributes("name").Any(i => i.Value == "netbios")) ? s.Parent.Elements("tag")
                                                .FirstOrDefault(w => w.Attribute("name").Value == "netbios").Value :
                                              (s.Parent.Elements("tag").Attributes("name").Any(i => i.Value == "netbios-name")) ? s.Parent.Elements("tag")
                                                .FirstOrDefault(w => w.Attribute("name").Value == "netbios-name").Value :
                                              (s.Parent.Elements("tag").Attributes("name").Any(i => i.Value == "host-fqdn")) ? s.Parent.Elements("tag")
                                                .FirstOrDefault(w => w.Attribute("name").Value == "host-fqdn").Value :
                                                s.Parent.Parent.Attribute("name")?.Value,
                                (s.Attribute("name")?.Value), (s.Value));

                // The query runs lazily here. For example, a host with tags hostname=web01 and
                // os=Linux yields (web01, hostname, web01) and (web01, os, Linux).
                foreach (var item in query)
                {
                    DataTables._dthostinfo.Rows.Add(new object[] { item.hostname, item.field, item.value });
                }
            }
            ultraGrid1.DataSource = DataTables._dthostinfo;
            ultraGrid1.DisplayLayout.GroupByBox.Prompt = Style.setGridGroupPrompt(ultraGrid1);
            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added first and docked Fill, so it takes the space left below the top-docked
        /// label and button strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.ultraPanel1 = new UltraPanel();
            this.ultraGrid1 = new UltraGrid();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel1 = new Panel();
            this.ubtnClrfilters = new UltraButton();
            this.ubtnColumnchoose = new UltraButton();
            this.ubtnExprtexcel = new UltraButton();
            this.ulblMain = new UltraLabel();
            this.ultraGridBagLayoutManager1 = new UltraGridBagLayoutManager(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = DockStyle.Fill;
            this.ultraPanel1.Location = new Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new Size(809, 613);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Location = new Point(0, 73);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(809, 540);
            this.ultraGrid1.TabIndex = 2;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(0, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(809, 59);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.ubtnClrfilters);
            this.panel1.Controls.Add(this.ubtnColumnchoose);
            this.panel1.Controls.Add(this.ubtnExprtexcel);
            this.panel1.Location = new Point(674, 3);
            this.panel1.Margin = new Padding(3, 3, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(132, 56);
            this.panel1.TabIndex = 20;
            // 
            // ubtnClrfilters
            // 
            this.ubtnClrfilters.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance13.ImageBackground = Properties.Resources.clrfilter;
            this.ubtnClrfilters.Appearance = appearance13;
            this.ubtnClrfilters.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            this.ubtnClrfilters.Cursor = Cursors.Hand;
            appearance14.BackColor = Color.FromArgb(224, 224, 224);
            appearance14.BorderColor = Color.FromArgb(224, 224, 224);
            this.ubtnClrfilters.HotTrackAppearance = appearance14;
            this.ubtnClrfilters.Location = new Point(12, 11);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new Size(30, 30);
            this.ubtnClrfilters.TabIndex = 13;
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new EventHandler(this.ubtnClrfilters_Click);
            // 
            // ubtnColumnchoose
            // 
            this.ubtnColumnchoose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance15.Image = Properties.Resources.columnchooserblack;
            this.ubtnColumnchoose.Appearance = appearance15;
            this.ubtnColumnchoose.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            this.ubtnColumnchoose.Cursor = Cursors.Hand;
            appearance16.BackColor = Color.FromArgb(224, 224, 224);
            appearance16.BorderColor = Color.FromArgb(224, 224, 224);
            this.ubtnColumnchoose.HotTrackAppearance = appearance16;
            this.ubtnColumnchoose.ImageSize = new Size(28, 28);
            this.ubtnColumnchoose.Location = new Point(50, 9);
            this.ubtnColumnchoose.Name = "ubtnColumnchoose";
            this.ubtnColumnchoose.Size = new Size(36, 36);
            this.ubtnColumnchoose.TabIndex = 14;
            this.ubtnColumnchoose.UseAppStyling = false;
            this.ubtnColumnchoose.UseOsThemes = DefaultableBoolean.False;
            // 
            // ubtnExprtexcel
            // 
            this.ubtnExprtexcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance17.ImageBackground = Properties.Resources.exportexcel;
            this.ubtnExprtexcel.Appearance = appearance17;
            this.ubtnExprtexcel.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            this.ubtnExprtexcel.Cursor = Cursors.Hand;
            appearance18.BackColor = Color.FromArgb(227, 248, 228);
            appearance18.BorderColor = Color.FromArgb(227, 248, 228);
            this.ubtnExprtexcel.HotTrackAppearance = appearance18;
            this.ubtnExprtexcel.Location = new Point(92, 8);
            this.ubtnExprtexcel.Name = "ubtnExprtexcel";
            this.ubtnExprtexcel.Size = new Size(30, 30);
            this.ubtnExprtexcel.TabIndex = 15;
            this.ubtnExprtexcel.UseAppStyling = false;
            this.ubtnExprtexcel.UseOsThemes = DefaultableBoolean.False;
            this.ubtnExprtexcel.Click += new EventHandler(this.ubtnExprtexcel_Click);
            // 
            // ulblMain
            // 
            this.ulblMain.AutoSize = true;
            this.ulblMain.Dock = DockStyle.Top;
            this.ulblMain.Location = new Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new Size(809, 14);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Host information from scan";
            // 
            // ucScanHostInfocs
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucScanHostInfocs";
            this.Size = new Size(809, 613);
            this.Load += new EventHandler(this.ucScanHostInfocs_Load);
            this.VisibleChanged += new EventHandler(this.ucScanHostInfocs_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
