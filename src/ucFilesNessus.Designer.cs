namespace NessViewer {
    partial class ucFilesNessus {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ugFiles = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnOpenFiles = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOpenZips = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLoadFiles = new Infragistics.Win.Misc.UltraButton();
            this.ubtnNVXML = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemoveAll = new Infragistics.Win.Misc.UltraButton();
            this.chkboxFQDN = new System.Windows.Forms.CheckBox();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.chkboxDuplicates = new System.Windows.Forms.CheckBox();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFiles)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ugFiles);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(765, 574);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraProgressBar1.Location = new System.Drawing.Point(259, 258);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(160, 23);
            this.ultraProgressBar1.TabIndex = 6;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ugFiles
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugFiles.DisplayLayout.Appearance = appearance1;
            this.ugFiles.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugFiles.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFiles.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFiles.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugFiles.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFiles.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugFiles.DisplayLayout.MaxColScrollRegions = 1;
            this.ugFiles.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugFiles.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugFiles.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugFiles.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugFiles.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugFiles.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugFiles.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugFiles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugFiles.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFiles.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugFiles.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugFiles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugFiles.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugFiles.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugFiles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugFiles.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugFiles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugFiles.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugFiles.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFiles.Location = new System.Drawing.Point(0, 85);
            this.ugFiles.Name = "ugFiles";
            this.ugFiles.Size = new System.Drawing.Size(765, 489);
            this.ugFiles.TabIndex = 1;
            this.ugFiles.Text = "ultraGrid1";
            this.ugFiles.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugFiles_InitializeLayout);
            this.ugFiles.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugFiles_ClickCellButton);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenFiles);
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenZips);
            this.flowLayoutPanel1.Controls.Add(this.ubtnLoadFiles);
            this.flowLayoutPanel1.Controls.Add(this.ubtnNVXML);
            this.flowLayoutPanel1.Controls.Add(this.ubtnRemoveAll);
            this.flowLayoutPanel1.Controls.Add(this.chkboxFQDN);
            this.flowLayoutPanel1.Controls.Add(this.chkboxDuplicates);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(765, 62);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ubtnOpenFiles
            // 
            this.ubtnOpenFiles.Location = new System.Drawing.Point(3, 3);
            this.ubtnOpenFiles.Name = "ubtnOpenFiles";
            this.ubtnOpenFiles.Size = new System.Drawing.Size(75, 23);
            this.ubtnOpenFiles.TabIndex = 0;
            this.ubtnOpenFiles.Text = "Open Files";
            this.ubtnOpenFiles.Click += new System.EventHandler(this.ubtnOpenFiles_Click);
            // 
            // ubtnOpenZips
            // 
            this.ubtnOpenZips.Location = new System.Drawing.Point(84, 3);
            this.ubtnOpenZips.Name = "ubtnOpenZips";
            this.ubtnOpenZips.Size = new System.Drawing.Size(75, 23);
            this.ubtnOpenZips.TabIndex = 1;
            this.ubtnOpenZips.Text = "Open Files (Zip)";
            this.ubtnOpenZips.Click += new System.EventHandler(this.ubtnOpenZips_Click);
            // 
            // ubtnLoadFiles
            // 
            this.ubtnLoadFiles.Location = new System.Drawing.Point(165, 3);
            this.ubtnLoadFiles.Name = "ubtnLoadFiles";
            this.ubtnLoadFiles.Size = new System.Drawing.Size(75, 23);
            this.ubtnLoadFiles.TabIndex = 2;
            this.ubtnLoadFiles.Text = "Load Files from Folder";
            this.ubtnLoadFiles.Click += new System.EventHandler(this.ubtnLoadFiles_Click);
            // 
            // ubtnNVXML
            // 
            this.ubtnNVXML.Location = new System.Drawing.Point(246, 3);
            this.ubtnNVXML.Name = "ubtnNVXML";
            this.ubtnNVXML.Size = new System.Drawing.Size(75, 23);
            this.ubtnNVXML.TabIndex = 3;
            this.ubtnNVXML.Text = "Open NESSviewer XML";
            this.ubtnNVXML.Click += new System.EventHandler(this.ubtnNVXML_Click);
            // 
            // ubtnRemoveAll
            // 
            this.ubtnRemoveAll.Location = new System.Drawing.Point(327, 3);
            this.ubtnRemoveAll.Name = "ubtnRemoveAll";
            this.ubtnRemoveAll.Size = new System.Drawing.Size(75, 23);
            this.ubtnRemoveAll.TabIndex = 4;
            this.ubtnRemoveAll.Text = "Remove All Files";
            this.ubtnRemoveAll.Click += new System.EventHandler(this.ubtnRemoveAll_Click);
            // 
            // chkboxFQDN
            // 
            this.chkboxFQDN.AutoSize = true;
            this.chkboxFQDN.Location = new System.Drawing.Point(445, 3);
            this.chkboxFQDN.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.chkboxFQDN.Name = "chkboxFQDN";
            this.chkboxFQDN.Size = new System.Drawing.Size(173, 17);
            this.chkboxFQDN.TabIndex = 5;
            this.chkboxFQDN.Text = "Remove FQDN from Hostname";
            this.chkboxFQDN.UseVisualStyleBackColor = true;
            this.chkboxFQDN.CheckedChanged += new System.EventHandler(this.chkboxFQDN_CheckedChanged);
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(765, 23);
            this.ulblMain.TabIndex = 5;
            this.ulblMain.Text = "Open one or more .NESSUS files";
            // 
            // chkboxDuplicates
            // 
            this.chkboxDuplicates.AutoSize = true;
            this.chkboxDuplicates.Location = new System.Drawing.Point(40, 32);
            this.chkboxDuplicates.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.chkboxDuplicates.Name = "chkboxDuplicates";
            this.chkboxDuplicates.Size = new System.Drawing.Size(440, 17);
            this.chkboxDuplicates.TabIndex = 6;
            this.chkboxDuplicates.Text = "If hosts are included in multiple scans, only use the most recent scan results for that host";
            this.chkboxDuplicates.UseVisualStyleBackColor = true;
            this.chkboxDuplicates.CheckedChanged += new System.EventHandler(this.chkboxDuplicates_CheckedChanged);
            // 
            // ucFilesNessus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucFilesNessus";
            this.Size = new System.Drawing.Size(765, 574);
            this.Load += new System.EventHandler(this.ucFilesNessus_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugFiles)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ugFiles;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnOpenFiles;
        private Infragistics.Win.Misc.UltraButton ubtnOpenZips;
        private Infragistics.Win.Misc.UltraButton ubtnLoadFiles;
        private Infragistics.Win.Misc.UltraButton ubtnNVXML;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveAll;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.CheckBox chkboxFQDN;
        private System.Windows.Forms.CheckBox chkboxDuplicates;
    }
}
