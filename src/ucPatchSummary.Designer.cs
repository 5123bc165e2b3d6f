namespace NessViewer
{
    partial class ucPatchSummary
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel13;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel9;
        private Infragistics.Win.Misc.UltraLabel ulblPatchTotal1;
        private System.Windows.Forms.TextBox txtboxPatch1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel10;
        private System.Windows.Forms.TextBox txtboxPatch2;
        private Infragistics.Win.Misc.UltraLabel ulblPatchTotal2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel11;
        private System.Windows.Forms.TextBox txtboxPatch3;
        private Infragistics.Win.Misc.UltraLabel ulblPatchTotal3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel12;
        private System.Windows.Forms.TextBox txtboxPatch4;
        private Infragistics.Win.Misc.UltraLabel ulblPatchTotal4;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton ubtnExcelPatch;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraButton ubtnClrfilters;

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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid4 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel13 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraPanel9 = new Infragistics.Win.Misc.UltraPanel();
            this.ulblPatchTotal1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxPatch1 = new System.Windows.Forms.TextBox();
            this.ultraPanel10 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxPatch2 = new System.Windows.Forms.TextBox();
            this.ulblPatchTotal2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel11 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxPatch3 = new System.Windows.Forms.TextBox();
            this.ulblPatchTotal3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel12 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxPatch4 = new System.Windows.Forms.TextBox();
            this.ulblPatchTotal4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ubtnClrfilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExcelPatch = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid4)).BeginInit();
            this.ultraPanel13.ClientArea.SuspendLayout();
            this.ultraPanel13.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.ultraPanel9.ClientArea.SuspendLayout();
            this.ultraPanel9.SuspendLayout();
            this.ultraPanel10.ClientArea.SuspendLayout();
            this.ultraPanel10.SuspendLayout();
            this.ultraPanel11.ClientArea.SuspendLayout();
            this.ultraPanel11.SuspendLayout();
            this.ultraPanel12.ClientArea.SuspendLayout();
            this.ultraPanel12.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel13);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(679, 447);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraGrid4
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid4.DisplayLayout.Appearance = appearance1;
            this.ultraGrid4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid4.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid4.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid4.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid4.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid4.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid4.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid4.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid4.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid4.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid4.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid4.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid4.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid4.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid4.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid4.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid4.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid4.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid4.Location = new System.Drawing.Point(0, 93);
            this.ultraGrid4.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGrid4.Name = "ultraGrid4";
            this.ultraGrid4.Size = new System.Drawing.Size(679, 354);
            this.ultraGrid4.TabIndex = 32;
            this.ultraGrid4.Text = "ultraGrid4";
            this.ultraGrid4.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid4_InitializeLayout);
            this.ultraGrid4.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid4_InitializeRow);
            // 
            // ultraPanel13
            // 
            this.ultraPanel13.AutoSize = true;
            // 
            // ultraPanel13.ClientArea
            // 
            this.ultraPanel13.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel13.ClientArea.Controls.Add(this.panel3);
            this.ultraPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel13.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel13.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.ultraPanel13.Name = "ultraPanel13";
            this.ultraPanel13.Size = new System.Drawing.Size(679, 93);
            this.ultraPanel13.TabIndex = 33;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ultraPanel9);
            this.flowLayoutPanel4.Controls.Add(this.ultraPanel10);
            this.flowLayoutPanel4.Controls.Add(this.ultraPanel11);
            this.flowLayoutPanel4.Controls.Add(this.ultraPanel12);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(599, 89);
            this.flowLayoutPanel4.TabIndex = 30;
            // 
            // ultraPanel9
            // 
            this.ultraPanel9.AutoSize = true;
            // 
            // ultraPanel9.ClientArea
            // 
            this.ultraPanel9.ClientArea.Controls.Add(this.ulblPatchTotal1);
            this.ultraPanel9.ClientArea.Controls.Add(this.txtboxPatch1);
            this.ultraPanel9.Location = new System.Drawing.Point(2, 2);
            this.ultraPanel9.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel9.Name = "ultraPanel9";
            this.ultraPanel9.Size = new System.Drawing.Size(106, 85);
            this.ultraPanel9.TabIndex = 0;
            // 
            // ulblPatchTotal1
            // 
            appearance13.BackColor = System.Drawing.Color.Red;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Center";
            this.ulblPatchTotal1.Appearance = appearance13;
            this.ulblPatchTotal1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblPatchTotal1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblPatchTotal1.Location = new System.Drawing.Point(2, 3);
            this.ulblPatchTotal1.Margin = new System.Windows.Forms.Padding(2);
            this.ulblPatchTotal1.Name = "ulblPatchTotal1";
            this.ulblPatchTotal1.Size = new System.Drawing.Size(100, 15);
            this.ulblPatchTotal1.TabIndex = 23;
            this.ulblPatchTotal1.Text = "High";
            // 
            // txtboxPatch1
            // 
            this.txtboxPatch1.BackColor = System.Drawing.Color.Red;
            this.txtboxPatch1.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxPatch1.ForeColor = System.Drawing.Color.White;
            this.txtboxPatch1.Location = new System.Drawing.Point(1, 17);
            this.txtboxPatch1.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxPatch1.Name = "txtboxPatch1";
            this.txtboxPatch1.Size = new System.Drawing.Size(103, 66);
            this.txtboxPatch1.TabIndex = 22;
            this.txtboxPatch1.Text = "0";
            this.txtboxPatch1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ultraPanel10
            // 
            this.ultraPanel10.AutoSize = true;
            // 
            // ultraPanel10.ClientArea
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.txtboxPatch2);
            this.ultraPanel10.ClientArea.Controls.Add(this.ulblPatchTotal2);
            this.ultraPanel10.Location = new System.Drawing.Point(112, 2);
            this.ultraPanel10.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel10.Name = "ultraPanel10";
            this.ultraPanel10.Size = new System.Drawing.Size(107, 85);
            this.ultraPanel10.TabIndex = 1;
            // 
            // txtboxPatch2
            // 
            this.txtboxPatch2.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxPatch2.ForeColor = System.Drawing.Color.White;
            this.txtboxPatch2.Location = new System.Drawing.Point(2, 17);
            this.txtboxPatch2.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxPatch2.Name = "txtboxPatch2";
            this.txtboxPatch2.Size = new System.Drawing.Size(103, 66);
            this.txtboxPatch2.TabIndex = 24;
            this.txtboxPatch2.Text = "0";
            this.txtboxPatch2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblPatchTotal2
            // 
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.TextHAlignAsString = "Center";
            this.ulblPatchTotal2.Appearance = appearance14;
            this.ulblPatchTotal2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblPatchTotal2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblPatchTotal2.Location = new System.Drawing.Point(3, 3);
            this.ulblPatchTotal2.Margin = new System.Windows.Forms.Padding(2);
            this.ulblPatchTotal2.Name = "ulblPatchTotal2";
            this.ulblPatchTotal2.Size = new System.Drawing.Size(100, 15);
            this.ulblPatchTotal2.TabIndex = 25;
            this.ulblPatchTotal2.Text = "Medium";
            // 
            // ultraPanel11
            // 
            this.ultraPanel11.AutoSize = true;
            // 
            // ultraPanel11.ClientArea
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.txtboxPatch3);
            this.ultraPanel11.ClientArea.Controls.Add(this.ulblPatchTotal3);
            this.ultraPanel11.Location = new System.Drawing.Point(223, 2);
            this.ultraPanel11.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(107, 85);
            this.ultraPanel11.TabIndex = 2;
            // 
            // txtboxPatch3
            // 
            this.txtboxPatch3.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxPatch3.ForeColor = System.Drawing.Color.White;
            this.txtboxPatch3.Location = new System.Drawing.Point(2, 17);
            this.txtboxPatch3.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxPatch3.Name = "txtboxPatch3";
            this.txtboxPatch3.Size = new System.Drawing.Size(103, 66);
            this.txtboxPatch3.TabIndex = 26;
            this.txtboxPatch3.Text = "0";
            this.txtboxPatch3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblPatchTotal3
            // 
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Center";
            this.ulblPatchTotal3.Appearance = appearance15;
            this.ulblPatchTotal3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblPatchTotal3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblPatchTotal3.Location = new System.Drawing.Point(3, 3);
            this.ulblPatchTotal3.Margin = new System.Windows.Forms.Padding(2);
            this.ulblPatchTotal3.Name = "ulblPatchTotal3";
            this.ulblPatchTotal3.Size = new System.Drawing.Size(100, 15);
            this.ulblPatchTotal3.TabIndex = 27;
            this.ulblPatchTotal3.Text = "Low";
            // 
            // ultraPanel12
            // 
            this.ultraPanel12.AutoSize = true;
            // 
            // ultraPanel12.ClientArea
            // 
            this.ultraPanel12.ClientArea.Controls.Add(this.txtboxPatch4);
            this.ultraPanel12.ClientArea.Controls.Add(this.ulblPatchTotal4);
            this.ultraPanel12.Location = new System.Drawing.Point(334, 2);
            this.ultraPanel12.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel12.Name = "ultraPanel12";
            this.ultraPanel12.Size = new System.Drawing.Size(107, 85);
            this.ultraPanel12.TabIndex = 3;
            // 
            // txtboxPatch4
            // 
            this.txtboxPatch4.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxPatch4.ForeColor = System.Drawing.Color.White;
            this.txtboxPatch4.Location = new System.Drawing.Point(2, 17);
            this.txtboxPatch4.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxPatch4.Name = "txtboxPatch4";
            this.txtboxPatch4.Size = new System.Drawing.Size(103, 66);
            this.txtboxPatch4.TabIndex = 28;
            this.txtboxPatch4.Text = "0";
            this.txtboxPatch4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblPatchTotal4
            // 
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Center";
            this.ulblPatchTotal4.Appearance = appearance16;
            this.ulblPatchTotal4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblPatchTotal4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblPatchTotal4.Location = new System.Drawing.Point(3, 3);
            this.ulblPatchTotal4.Margin = new System.Windows.Forms.Padding(2);
            this.ulblPatchTotal4.Name = "ulblPatchTotal4";
            this.ulblPatchTotal4.Size = new System.Drawing.Size(101, 15);
            this.ulblPatchTotal4.TabIndex = 29;
            this.ulblPatchTotal4.Text = "Information";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.ubtnClrfilters);
            this.panel3.Controls.Add(this.ubtnExcelPatch);
            this.panel3.Location = new System.Drawing.Point(614, 62);
            this.panel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(63, 31);
            this.panel3.TabIndex = 21;
            // 
            // ubtnClrfilters
            // 
            this.ubtnClrfilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.ImageBackground = global::NessViewer.Properties.Resources.clrfilter;
            this.ubtnClrfilters.Appearance = appearance17;
            this.ubtnClrfilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnClrfilters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnClrfilters.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ubtnClrfilters.HotTrackAppearance = appearance18;
            this.ubtnClrfilters.Location = new System.Drawing.Point(7, 6);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new System.Drawing.Size(20, 20);
            this.ubtnClrfilters.TabIndex = 31;
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new System.EventHandler(this.ubtnClrfilters_Click);
            // 
            // ubtnExcelPatch
            // 
            this.ubtnExcelPatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.ImageBackground = global::NessViewer.Properties.Resources.exportexcel;
            this.ubtnExcelPatch.Appearance = appearance19;
            this.ubtnExcelPatch.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnExcelPatch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnExcelPatch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            this.ubtnExcelPatch.HotTrackAppearance = appearance20;
            this.ubtnExcelPatch.Location = new System.Drawing.Point(36, 6);
            this.ubtnExcelPatch.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnExcelPatch.Name = "ubtnExcelPatch";
            this.ubtnExcelPatch.Size = new System.Drawing.Size(20, 20);
            this.ubtnExcelPatch.TabIndex = 15;
            this.ubtnExcelPatch.UseAppStyling = false;
            this.ubtnExcelPatch.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnExcelPatch.Click += new System.EventHandler(this.ubtnExcelPatch_Click);
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(363, 189);
            this.ultraFormattedLinkLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(87, 15);
            this.ultraFormattedLinkLabel1.TabIndex = 34;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "ultraFormattedLinkLabel1";
            // 
            // ucPatchSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucPatchSummary";
            this.Size = new System.Drawing.Size(679, 447);
            this.Load += new System.EventHandler(this.ucPatchSummary_Load);
            this.VisibleChanged += new System.EventHandler(this.ucPatchSummary_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid4)).EndInit();
            this.ultraPanel13.ClientArea.ResumeLayout(false);
            this.ultraPanel13.ClientArea.PerformLayout();
            this.ultraPanel13.ResumeLayout(false);
            this.ultraPanel13.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ClientArea.PerformLayout();
            this.ultraPanel9.ResumeLayout(false);
            this.ultraPanel9.PerformLayout();
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ClientArea.PerformLayout();
            this.ultraPanel10.ResumeLayout(false);
            this.ultraPanel10.PerformLayout();
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ClientArea.PerformLayout();
            this.ultraPanel11.ResumeLayout(false);
            this.ultraPanel11.PerformLayout();
            this.ultraPanel12.ClientArea.ResumeLayout(false);
            this.ultraPanel12.ClientArea.PerformLayout();
            this.ultraPanel12.ResumeLayout(false);
            this.ultraPanel12.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
