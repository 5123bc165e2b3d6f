namespace NessViewer
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Linq;
    using System.Data;
    using System.IO;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using System.Drawing;
    using System.Security;
    using System.Data.SqlClient;
    using System.Runtime.Remoting.Messaging;
    using NessViewer.Properties;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Documents.Excel;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System.Security.AccessControl;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.UltraWinToolTip;

    public sealed class ucCompare : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraToolTipManager ultraToolTipManager1;
        private TextBox txtboxfltr;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraButton ubtnClrfilters;
        private Infragistics.Win.Misc.UltraButton ubtnColumnchoose;
        private Infragistics.Win.Misc.UltraButton ubtnExprtexcel;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        public ucCompare()
        {
            InitializeComponent();

            //Set the background color
            this.BackColor = Properties.Settings.Default.ColorBackground;

            //Set properties to match the filter textbox
            txtboxfltr.ForeColor = SystemColors.GrayText;
            txtboxfltr.Text = Resources.LocalizableStrings.Filter_grid_;

            //Set up filtering on the ultragrid
            this.ultraGrid1.DisplayLayout.Override.FilterUIProvider = this.ultraGridFilterUIProvider1;
            ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
        }

        private void UcCompare_EnabledChanged(object sender, EventArgs e)
        {
            //Make sure the tab access is enabled
            if (!this.Enabled)
            {
                return;
            }

            //Get this assembly
            System.Reflection.Assembly thisExe = this.GetType().Assembly;

            //Setup the preset file and load it
            System.IO.Stream file = thisExe.GetManifestResourceStream("NessViewer.Resources.GridPresets." + Properties.Settings.Default.GridPreset);
            Infragistics.Win.PresetSettings preset = Infragistics.Win.PresetSerializer.FromXml(file);
            preset.Apply(this.ultraGrid1);

            //Apply settings to datagrids
            ultraGrid1.DisplayLayout.Appearance.FontData.Name = Properties.Settings.Default.GridFont.Name;
            ultraGrid1.DisplayLayout.Appearance.FontData.SizeInPoints = Properties.Settings.Default.GridFont.SizeInPoints;


            //If dataset is already loaded, select all the datatables to this control
            if (Form1.DTxmldata != null)
            {
                Choosedata();
            }
        }

        private void Choosedata()
        {
            //Populate the grids with data
            Loadxmldata();

            //Enable export to Excel for grids
            NessViewer.ucGenerateReports.UgCompare = ultraGrid1;
        }

        private async void Txtboxfltr_TextChanged(object sender, EventArgs e)
        {
            await System.Threading.Tasks.Task.Delay(100);

            //Load data with filter
            if (Form1.Dtfiles != null)
            {
                Choosedata();
            }


        }

        private void Txtboxfltr_Enter(object sender, EventArgs e)
        {
            //Clear the textbox when user enters the control
            if (txtboxfltr.Text == (Resources.LocalizableStrings.Filter_grid_))
            {
                txtboxfltr.ForeColor = System.Drawing.SystemColors.WindowText;
                txtboxfltr.Text = "";
            }
        }

        private void UbtnClrfilters_Click(object sender, EventArgs e)
        {
            //Clear all the filters on the grid
            foreach (UltraGridBand band in ultraGrid1.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }

            //Clear the grouped columns
            ultraGrid1.DisplayLayout.ClearGroupByColumns();

            //Clear the text from the grid filter textbox
            txtboxfltr.Text = null;
        }

        private void UbtnExprtexcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdExporttoExcel = new SaveFileDialog
            {
                Filter = @"Excel|*.xlsx",
                Title = Resources.LocalizableStrings.ucCompare_UbtnExprtexcel_Click_Save_output_to_Excel
            };

            sfdExporttoExcel.ShowDialog();
            //If the file name is not an empty string open it for saving.
            if (sfdExporttoExcel.FileName != "")
            {
                //Export to Excel the grid that is visible
                ultraGridExcelExporter1.ExportAsync(this.ultraGrid1, sfdExporttoExcel.FileName);
            }
        }

        private void UbtnColumnchoose_Click(object sender, EventArgs e)
        {
            //Show column chooser for grid
            Style.colChooserDialog(this.ultraGrid1).Show();
        }

        private void UltraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            var popup = new PopupForm(e.Cell.Text, null);
            popup.Show();

        }

        private void Loadxmldata()
        {
            Cursor.Current = Cursors.WaitCursor;

            //Create table from dataset
            DataTable dtvulns = DataTables._dtvulns;

            //Create datatable for compare
            var dtcompare  = new DataTable();

            //Add columns
            dtcompare.Columns.Add("PluginID", typeof(string));
            dtcompare.Columns.Add("Hostname", typeof(string));
            dtcompare.Columns.Add("Host IP", typeof(string));
            dtcompare.Columns.Add("OS", typeof(string));
            dtcompare.Columns.Add("DOD Severity", typeof(string));
            dtcompare.Columns.Add("Nessus Severity", typeof(string));
            dtcompare.Columns.Add("STIG Severity", typeof(string));
            dtcompare.Columns.Add("Plugin Name", typeof(string));
            dtcompare.Columns.Add("Description", typeof(string));
            dtcompare.Columns.Add("Synopsis", typeof(string));
            dtcompare.Columns.Add("Publication Date", typeof(string));
            dtcompare.Columns.Add("Modification Date", typeof(string));
            dtcompare.Columns.Add("First Date in Scan",typeof(string));
            dtcompare.Columns.Add("Last Date in Scan", typeof(string));
            dtcompare.Columns.Add("Report Name", typeof(string));

            //Query datatable and group the vulnerabilities by plugin
            var query = from row in dtvulns.AsEnumerable()
                group row by new
                {   
                    plug = row.Field<string>("PluginID")
                }
                into g
                select new
                {
                    plugin = g.Key.plug
                    ,Hostnames = string.Join(",", (g.Select(z => z.Field<string>("Hostname"))))
                    ,HostIPs = string.Join(",", (g.Select(z => z.Field<string>("Host IP"))))
                    ,OS = g.Select(z => z.Field<string>("OS")).First()
                    ,Severity = g.Select(z => z.Field<string>("DOD Severity")).First()
                    ,NessSeverity = g.Select(z => z.Field<string>("Nessus Severity")).First()
                    ,STIGSeverity = g.Select(z => z.Field<string>("STIG Severity")).First()
                    ,PluginName = g.Select(z => z.Field<string>("Plugin Name")).First()
                    ,Description = g.Select(z => z.Field<string>("Description")).First()
                    ,Synopsis = g.Select(z => z.Field<string>("Synopsis")).First()
                    ,PublicationDate = g.Select(z => z.Field<string>("Publication Date")).First()
                    ,ModificationDate = g.Select(z => z.Field<string>("Modification Date")).First()
                    ,fScanDate = g.Select(z => z.Field<DateTime>("Scan Date")).Min()
                    ,lScanDate = g.Select(z => z.Field<DateTime>("Scan Date")).Max()
                    ,ReportName = g.Select(z => z.Field<string>("Report Name")).First()
                };

            //Loop over query 
            foreach (var q in query)
            {
                //Add query to the datatable
                dtcompare.Rows.Add(new object[]
                {
                    //Change to match columns being added
                    q.plugin
                    ,q.Hostnames
                    ,q.HostIPs
                    ,q.OS
                    ,q.Severity
                    ,q.NessSeverity
                    ,q.STIGSeverity
                    ,q.PluginName
                    ,q.Description
                    ,q.Synopsis
                    ,q.PublicationDate
                    ,q.ModificationDate
                    ,q.fScanDate
                    ,q.lScanDate
                    ,q.ReportName
                });

            }

            //Use text filter to populate datatable
            if (txtboxfltr.Text != Resources.LocalizableStrings.Filter_grid_ && txtboxfltr.Text != null)
            {
                var filterText = Regex.Replace(txtboxfltr.Text, @"[\[\]\*%]", "[$0]").Replace("'", "''");
                dtcompare.DefaultView.RowFilter = "[Plugin Name] Like '%" + filterText + "%'";
            }

            ultraGrid1.DataSource = dtcompare;

            Cursor.Current = Cursors.Default;
        }

        private void ultraGridExcelExporter1_CellExporting(object sender, CellExportingEventArgs e)
        {
            //If we are exporting a string that is too long, 
            //  cancel the cell from exporting the standard way
            // and add as text to a cell instead
            if (e.GridValue.GetType().FullName != "System.String")
            {
                return;
            }

            var strValue = e.GridValue.ToString();
            if (strValue.Length <= 32764)
            {
                return;
            }

            strValue = strValue.Substring(0, Math.Min(32675, strValue.Length)).Trim();
            strValue += "***OUTPUT EXCEEDED 32,767 CHARACTER LIMIT OF EXCEL AND HAD BEEN TRUNCATED***";

            e.Workbook.WindowOptions.SelectedWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = strValue;
            e.Cancel = true;
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["PluginID"].EditorComponent = this.ultraFormattedLinkLabel1;

            //Change linklabel color to match settings
            ultraFormattedLinkLabel1.LinkAppearance.ForeColor = Settings.Default.ColorLinkAppearance;
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ubtnClrfilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnchoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExprtexcel = new Infragistics.Win.Misc.UltraButton();
            this.txtboxfltr = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new System.Drawing.Point(3, 50);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(805, 510);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid1_DoubleClickCell);
            // 
            // ultraGridExcelExporter1
            // 
            this.ultraGridExcelExporter1.CellExporting += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportingEventHandler(this.ultraGridExcelExporter1_CellExporting);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ubtnClrfilters
            // 
            this.ubtnClrfilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageBackground = global::NessViewer.Properties.Resources.clrfilter;
            this.ubtnClrfilters.Appearance = appearance1;
            this.ubtnClrfilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnClrfilters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnClrfilters.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ubtnClrfilters.HotTrackAppearance = appearance2;
            this.ubtnClrfilters.Location = new System.Drawing.Point(21, 11);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new System.Drawing.Size(30, 30);
            this.ubtnClrfilters.TabIndex = 13;
            appearance3.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo1.Appearance = appearance3;
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipTitle = "Clear Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrfilters, ultraToolTipInfo1);
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new System.EventHandler(this.UbtnClrfilters_Click);
            // 
            // ubtnColumnchoose
            // 
            this.ubtnColumnchoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::NessViewer.Properties.Resources.columnchooserblack;
            this.ubtnColumnchoose.Appearance = appearance4;
            this.ubtnColumnchoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnColumnchoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnColumnchoose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ubtnColumnchoose.HotTrackAppearance = appearance5;
            this.ubtnColumnchoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnchoose.Location = new System.Drawing.Point(65, 9);
            this.ubtnColumnchoose.Name = "ubtnColumnchoose";
            this.ubtnColumnchoose.Size = new System.Drawing.Size(36, 36);
            this.ubtnColumnchoose.TabIndex = 14;
            appearance6.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo2.Appearance = appearance6;
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnchoose, ultraToolTipInfo2);
            this.ubtnColumnchoose.UseAppStyling = false;
            this.ubtnColumnchoose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnColumnchoose.Click += new System.EventHandler(this.UbtnColumnchoose_Click);
            // 
            // ubtnExprtexcel
            // 
            this.ubtnExprtexcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.ImageBackground = global::NessViewer.Properties.Resources.exportexcel;
            this.ubtnExprtexcel.Appearance = appearance7;
            this.ubtnExprtexcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnExprtexcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnExprtexcel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            this.ubtnExprtexcel.HotTrackAppearance = appearance8;
            this.ubtnExprtexcel.Location = new System.Drawing.Point(111, 8);
            this.ubtnExprtexcel.Name = "ubtnExprtexcel";
            this.ubtnExprtexcel.Size = new System.Drawing.Size(30, 30);
            this.ubtnExprtexcel.TabIndex = 15;
            appearance9.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo3.Appearance = appearance9;
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExprtexcel, ultraToolTipInfo3);
            this.ubtnExprtexcel.UseAppStyling = false;
            this.ubtnExprtexcel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnExprtexcel.Click += new System.EventHandler(this.UbtnExprtexcel_Click);
            // 
            // txtboxfltr
            // 
            this.txtboxfltr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtboxfltr.Location = new System.Drawing.Point(154, 15);
            this.txtboxfltr.Name = "txtboxfltr";
            this.txtboxfltr.Size = new System.Drawing.Size(450, 20);
            this.txtboxfltr.TabIndex = 1;
            this.txtboxfltr.TextChanged += new System.EventHandler(this.Txtboxfltr_TextChanged);
            this.txtboxfltr.Enter += new System.EventHandler(this.Txtboxfltr_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ubtnClrfilters);
            this.panel1.Controls.Add(this.ubtnColumnchoose);
            this.panel1.Controls.Add(this.ubtnExprtexcel);
            this.panel1.Location = new System.Drawing.Point(657, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(151, 56);
            this.panel1.TabIndex = 20;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(136, 184);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(130, 23);
            this.ultraFormattedLinkLabel1.TabIndex = 21;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "ultraFormattedLinkLabel1";
            // 
            // ucCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtboxfltr);
            this.Controls.Add(this.ultraFormattedLinkLabel1);
            this.Name = "ucCompare";
            this.Size = new System.Drawing.Size(811, 563);
            this.EnabledChanged += new System.EventHandler(this.UcCompare_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
