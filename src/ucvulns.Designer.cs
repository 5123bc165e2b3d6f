namespace NessViewer
{
    partial class ucvulns
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Choose from a list of predefined filters.", Infragistics.Win.ToolTipImage.Default, "Choose View", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Clear Filters", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Choose Columns", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export to Excel", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Export XML", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Checking this box will group based on Plugin ID (Vulnerability). Hostname column will show all hostnames identified against the Plugin ID.", Infragistics.Win.ToolTipImage.Default, "Group on Plugin ID", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ubtnSaveView = new Infragistics.Win.Misc.UltraButton();
            this.ubtnOpenView = new Infragistics.Win.Misc.UltraButton();
            this.cmboLayout = new System.Windows.Forms.ComboBox();
            this.ubtnClrfilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnColumnchoose = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExprtexcel = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubtnExportXML = new Infragistics.Win.Misc.UltraButton();
            this.chkboxGroup = new System.Windows.Forms.CheckBox();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ufteFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.ultraGrid1.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.ultraGrid1.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.RowBordersOnly;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 92);
            this.ultraGrid1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1536, 1090);
            this.ultraGrid1.TabIndex = 14;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid1_DoubleClickCell);
            // 
            // ubtnSaveView
            // 
            this.ubtnSaveView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnSaveView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnSaveView.Location = new System.Drawing.Point(648, 5);
            this.ubtnSaveView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnSaveView.Name = "ubtnSaveView";
            this.ubtnSaveView.Size = new System.Drawing.Size(180, 49);
            this.ubtnSaveView.TabIndex = 16;
            this.ubtnSaveView.Text = "Save Current View";
            this.ubtnSaveView.Click += new System.EventHandler(this.UbtnSaveView_Click);
            // 
            // ubtnOpenView
            // 
            this.ubtnOpenView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnOpenView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnOpenView.Location = new System.Drawing.Point(496, 5);
            this.ubtnOpenView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnOpenView.Name = "ubtnOpenView";
            this.ubtnOpenView.Size = new System.Drawing.Size(144, 49);
            this.ubtnOpenView.TabIndex = 17;
            this.ubtnOpenView.Text = "Open View";
            this.ubtnOpenView.Click += new System.EventHandler(this.UbtnOpenView_Click);
            // 
            // cmboLayout
            // 
            this.cmboLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmboLayout.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmboLayout.FormattingEnabled = true;
            this.cmboLayout.Location = new System.Drawing.Point(836, 5);
            this.cmboLayout.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmboLayout.Name = "cmboLayout";
            this.cmboLayout.Size = new System.Drawing.Size(370, 23);
            this.cmboLayout.TabIndex = 18;
            appearance8.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo2.Appearance = appearance8;
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "Choose from a list of predefined filters.";
            ultraToolTipInfo2.ToolTipTitle = "Choose View";
            this.ultraToolTipManager1.SetUltraToolTip(this.cmboLayout, ultraToolTipInfo2);
            this.cmboLayout.SelectedIndexChanged += new System.EventHandler(this.CmboLayout_SelectedIndexChanged);
            this.cmboLayout.Click += new System.EventHandler(this.CmboLayout_Click);
            // 
            // ubtnClrfilters
            // 
            this.ubtnClrfilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.ImageBackground = global::NessViewer.Properties.Resources.clrfilter;
            this.ubtnClrfilters.Appearance = appearance9;
            this.ubtnClrfilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnClrfilters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnClrfilters.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ubtnClrfilters.HotTrackAppearance = appearance10;
            this.ubtnClrfilters.Location = new System.Drawing.Point(14, 17);
            this.ubtnClrfilters.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new System.Drawing.Size(45, 46);
            this.ubtnClrfilters.TabIndex = 13;
            appearance11.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo3.Appearance = appearance11;
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipTitle = "Clear Filters";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnClrfilters, ultraToolTipInfo3);
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new System.EventHandler(this.UbtnClrfilters_Click);
            // 
            // ubtnColumnchoose
            // 
            this.ubtnColumnchoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = global::NessViewer.Properties.Resources.columnchooserblack;
            this.ubtnColumnchoose.Appearance = appearance17;
            this.ubtnColumnchoose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnColumnchoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnColumnchoose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ubtnColumnchoose.HotTrackAppearance = appearance18;
            this.ubtnColumnchoose.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnColumnchoose.Location = new System.Drawing.Point(76, 14);
            this.ubtnColumnchoose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnColumnchoose.Name = "ubtnColumnchoose";
            this.ubtnColumnchoose.Size = new System.Drawing.Size(54, 55);
            this.ubtnColumnchoose.TabIndex = 14;
            appearance21.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo4.Appearance = appearance21;
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipTitle = "Choose Columns";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnColumnchoose, ultraToolTipInfo4);
            this.ubtnColumnchoose.UseAppStyling = false;
            this.ubtnColumnchoose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnColumnchoose.Click += new System.EventHandler(this.UbtnColumnchoose_Click);
            // 
            // ubtnExprtexcel
            // 
            this.ubtnExprtexcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.ImageBackground = global::NessViewer.Properties.Resources.exportexcel;
            this.ubtnExprtexcel.Appearance = appearance22;
            this.ubtnExprtexcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnExprtexcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnExprtexcel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            appearance23.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            this.ubtnExprtexcel.HotTrackAppearance = appearance23;
            this.ubtnExprtexcel.Location = new System.Drawing.Point(202, 12);
            this.ubtnExprtexcel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnExprtexcel.Name = "ubtnExprtexcel";
            this.ubtnExprtexcel.Size = new System.Drawing.Size(45, 46);
            this.ubtnExprtexcel.TabIndex = 15;
            appearance25.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo5.Appearance = appearance25;
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipTitle = "Export to Excel";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExprtexcel, ultraToolTipInfo5);
            this.ubtnExprtexcel.UseAppStyling = false;
            this.ubtnExprtexcel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnExprtexcel.Click += new System.EventHandler(this.UbtnExprtexcel_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ubtnExportXML);
            this.panel1.Controls.Add(this.ubtnClrfilters);
            this.panel1.Controls.Add(this.ubtnColumnchoose);
            this.panel1.Controls.Add(this.ubtnExprtexcel);
            this.panel1.Location = new System.Drawing.Point(1269, 6);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 86);
            this.panel1.TabIndex = 19;
            // 
            // ubtnExportXML
            // 
            this.ubtnExportXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.Image = global::NessViewer.Properties.Resources.xmlexport;
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportXML.Appearance = appearance26;
            this.ubtnExportXML.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnExportXML.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnExportXML.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance27.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ubtnExportXML.HotTrackAppearance = appearance27;
            this.ubtnExportXML.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportXML.Location = new System.Drawing.Point(138, 11);
            this.ubtnExportXML.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ubtnExportXML.Name = "ubtnExportXML";
            this.ubtnExportXML.Size = new System.Drawing.Size(54, 55);
            this.ubtnExportXML.TabIndex = 16;
            appearance28.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo1.Appearance = appearance28;
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipTitle = "Export XML";
            this.ultraToolTipManager1.SetUltraToolTip(this.ubtnExportXML, ultraToolTipInfo1);
            this.ubtnExportXML.UseAppStyling = false;
            this.ubtnExportXML.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnExportXML.Click += new System.EventHandler(this.ubtnExportXML_Click);
            // 
            // chkboxGroup
            // 
            this.chkboxGroup.AutoSize = true;
            this.chkboxGroup.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkboxGroup.ForeColor = System.Drawing.Color.White;
            this.chkboxGroup.Location = new System.Drawing.Point(4, 5);
            this.chkboxGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkboxGroup.Name = "chkboxGroup";
            this.chkboxGroup.Size = new System.Drawing.Size(77, 23);
            this.chkboxGroup.TabIndex = 20;
            this.chkboxGroup.Text = "GROUP";
            appearance29.BackColor = System.Drawing.Color.White;
            ultraToolTipInfo6.Appearance = appearance29;
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "Checking this box will group based on Plugin ID (Vulnerability). Hostname column " +
    "will show all hostnames identified against the Plugin ID.";
            ultraToolTipInfo6.ToolTipTitle = "Group on Plugin ID";
            this.ultraToolTipManager1.SetUltraToolTip(this.chkboxGroup, ultraToolTipInfo6);
            this.chkboxGroup.UseVisualStyleBackColor = true;
            this.chkboxGroup.CheckedChanged += new System.EventHandler(this.ChkboxGroup_CheckedChanged);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ufteFilter
            // 
            appearance30.TextVAlignAsString = "Middle";
            this.ufteFilter.Appearance = appearance30;
            appearance31.FontData.BoldAsString = "True";
            appearance31.TextHAlignAsString = "Center";
            editorButton1.Appearance = appearance31;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton1.Text = "X";
            editorButton1.Width = 30;
            this.ufteFilter.ButtonsRight.Add(editorButton1);
            this.ufteFilter.Location = new System.Drawing.Point(89, 5);
            this.ufteFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ufteFilter.MinimumSize = new System.Drawing.Size(0, 46);
            this.ufteFilter.Name = "ufteFilter";
            this.ufteFilter.ScrollBarDisplayStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle.Never;
            this.ufteFilter.Size = new System.Drawing.Size(399, 46);
            this.ufteFilter.TabIndex = 32;
            this.ufteFilter.Value = "";
            this.ufteFilter.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteFilter_EditorButtonClick);
            this.ufteFilter.Enter += new System.EventHandler(this.ufteFilter_Enter);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1536, 1182);
            this.ultraPanel1.TabIndex = 33;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1536, 92);
            this.ultraPanel2.TabIndex = 15;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.chkboxGroup);
            this.flowLayoutPanel1.Controls.Add(this.ufteFilter);
            this.flowLayoutPanel1.Controls.Add(this.ubtnOpenView);
            this.flowLayoutPanel1.Controls.Add(this.ubtnSaveView);
            this.flowLayoutPanel1.Controls.Add(this.cmboLayout);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 6);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1256, 69);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(750, 155);
            this.ultraFormattedLinkLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(195, 35);
            this.ultraFormattedLinkLabel1.TabIndex = 16;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "ultraFormattedLinkLabel1";
            // 
            // ucvulns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(44)))), ((int)(((byte)(67)))));
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucvulns";
            this.Size = new System.Drawing.Size(1536, 1182);
            this.Load += new System.EventHandler(this.ucvulns_Load);
            this.VisibleChanged += new System.EventHandler(this.ucvulns_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraButton ubtnSaveView;
        private Infragistics.Win.Misc.UltraButton ubtnOpenView;
        private System.Windows.Forms.ComboBox cmboLayout;
        private Infragistics.Win.Misc.UltraButton ubtnClrfilters;
        private Infragistics.Win.Misc.UltraButton ubtnColumnchoose;
        private Infragistics.Win.Misc.UltraButton ubtnExprtexcel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkboxGroup;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubtnExportXML;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
    }
}
