namespace NessViewer
{
    partial class ucIAVMsummary
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            this.ultraGrid5 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel18 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxIAVMVeryHigh = new System.Windows.Forms.TextBox();
            this.ulblIAVMVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel15 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxIAVMHigh = new System.Windows.Forms.TextBox();
            this.ulblIAVMHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel16 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxIAVMMedium = new System.Windows.Forms.TextBox();
            this.ulblIAVMMedium = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel17 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxIAVMLow = new System.Windows.Forms.TextBox();
            this.ulblIAVMLow = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ubtnClrfilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExcelIAVM = new Infragistics.Win.Misc.UltraButton();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid5)).BeginInit();
            this.ultraPanel18.ClientArea.SuspendLayout();
            this.ultraPanel18.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel15.ClientArea.SuspendLayout();
            this.ultraPanel15.SuspendLayout();
            this.ultraPanel16.ClientArea.SuspendLayout();
            this.ultraPanel16.SuspendLayout();
            this.ultraPanel17.ClientArea.SuspendLayout();
            this.ultraPanel17.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel18);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(629, 432);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraGrid5
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid5.DisplayLayout.Appearance = appearance1;
            this.ultraGrid5.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid5.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid5.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid5.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraGrid5.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid5.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraGrid5.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid5.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid5.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid5.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraGrid5.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid5.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid5.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid5.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid5.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid5.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid5.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid5.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid5.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid5.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid5.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraGrid5.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid5.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraGrid5.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid5.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid5.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid5.Location = new System.Drawing.Point(0, 94);
            this.ultraGrid5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.ultraGrid5.Name = "ultraGrid5";
            this.ultraGrid5.Size = new System.Drawing.Size(629, 338);
            this.ultraGrid5.TabIndex = 36;
            this.ultraGrid5.Text = "ultraGrid5";
            this.ultraGrid5.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid5_InitializeLayout);
            this.ultraGrid5.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid5_InitializeRow);
            // 
            // ultraPanel18
            // 
            this.ultraPanel18.AutoSize = true;
            this.ultraPanel18.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.ultraPanel18.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel18.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel18.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.ultraPanel18.Name = "ultraPanel18";
            this.ultraPanel18.Size = new System.Drawing.Size(629, 94);
            this.ultraPanel18.TabIndex = 37;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ultraPanel2);
            this.flowLayoutPanel5.Controls.Add(this.ultraPanel15);
            this.flowLayoutPanel5.Controls.Add(this.ultraPanel16);
            this.flowLayoutPanel5.Controls.Add(this.ultraPanel17);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(496, 90);
            this.flowLayoutPanel5.TabIndex = 34;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.ClientArea.Controls.Add(this.txtboxIAVMVeryHigh);
            this.ultraPanel2.ClientArea.Controls.Add(this.ulblIAVMVeryHigh);
            this.ultraPanel2.Location = new System.Drawing.Point(2, 2);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(107, 86);
            this.ultraPanel2.TabIndex = 30;
            // 
            // txtboxIAVMVeryHigh
            // 
            this.txtboxIAVMVeryHigh.BackColor = System.Drawing.Color.Red;
            this.txtboxIAVMVeryHigh.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxIAVMVeryHigh.ForeColor = System.Drawing.Color.White;
            this.txtboxIAVMVeryHigh.Location = new System.Drawing.Point(2, 18);
            this.txtboxIAVMVeryHigh.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxIAVMVeryHigh.Name = "txtboxIAVMVeryHigh";
            this.txtboxIAVMVeryHigh.Size = new System.Drawing.Size(103, 66);
            this.txtboxIAVMVeryHigh.TabIndex = 28;
            this.txtboxIAVMVeryHigh.Text = "0";
            this.txtboxIAVMVeryHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblIAVMVeryHigh
            // 
            appearance13.BackColor = System.Drawing.Color.Red;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Center";
            this.ulblIAVMVeryHigh.Appearance = appearance13;
            this.ulblIAVMVeryHigh.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblIAVMVeryHigh.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblIAVMVeryHigh.Location = new System.Drawing.Point(3, 5);
            this.ulblIAVMVeryHigh.Margin = new System.Windows.Forms.Padding(2);
            this.ulblIAVMVeryHigh.Name = "ulblIAVMVeryHigh";
            this.ulblIAVMVeryHigh.Size = new System.Drawing.Size(100, 15);
            this.ulblIAVMVeryHigh.TabIndex = 29;
            this.ulblIAVMVeryHigh.Text = "Very High";
            // 
            // ultraPanel15
            // 
            this.ultraPanel15.AutoSize = true;
            this.ultraPanel15.ClientArea.Controls.Add(this.txtboxIAVMHigh);
            this.ultraPanel15.ClientArea.Controls.Add(this.ulblIAVMHigh);
            this.ultraPanel15.Location = new System.Drawing.Point(113, 2);
            this.ultraPanel15.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel15.Name = "ultraPanel15";
            this.ultraPanel15.Size = new System.Drawing.Size(107, 86);
            this.ultraPanel15.TabIndex = 0;
            // 
            // txtboxIAVMHigh
            // 
            this.txtboxIAVMHigh.BackColor = System.Drawing.Color.OrangeRed;
            this.txtboxIAVMHigh.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxIAVMHigh.ForeColor = System.Drawing.Color.White;
            this.txtboxIAVMHigh.Location = new System.Drawing.Point(2, 18);
            this.txtboxIAVMHigh.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxIAVMHigh.Name = "txtboxIAVMHigh";
            this.txtboxIAVMHigh.Size = new System.Drawing.Size(103, 66);
            this.txtboxIAVMHigh.TabIndex = 28;
            this.txtboxIAVMHigh.Text = "0";
            this.txtboxIAVMHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblIAVMHigh
            // 
            appearance14.BackColor = System.Drawing.Color.OrangeRed;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.TextHAlignAsString = "Center";
            this.ulblIAVMHigh.Appearance = appearance14;
            this.ulblIAVMHigh.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblIAVMHigh.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblIAVMHigh.Location = new System.Drawing.Point(3, 5);
            this.ulblIAVMHigh.Margin = new System.Windows.Forms.Padding(2);
            this.ulblIAVMHigh.Name = "ulblIAVMHigh";
            this.ulblIAVMHigh.Size = new System.Drawing.Size(100, 15);
            this.ulblIAVMHigh.TabIndex = 29;
            this.ulblIAVMHigh.Text = "High";
            // 
            // ultraPanel16
            // 
            this.ultraPanel16.AutoSize = true;
            this.ultraPanel16.ClientArea.Controls.Add(this.txtboxIAVMMedium);
            this.ultraPanel16.ClientArea.Controls.Add(this.ulblIAVMMedium);
            this.ultraPanel16.Location = new System.Drawing.Point(224, 2);
            this.ultraPanel16.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel16.Name = "ultraPanel16";
            this.ultraPanel16.Size = new System.Drawing.Size(107, 86);
            this.ultraPanel16.TabIndex = 1;
            // 
            // txtboxIAVMMedium
            // 
            this.txtboxIAVMMedium.BackColor = System.Drawing.Color.Orange;
            this.txtboxIAVMMedium.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxIAVMMedium.ForeColor = System.Drawing.Color.White;
            this.txtboxIAVMMedium.Location = new System.Drawing.Point(2, 18);
            this.txtboxIAVMMedium.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxIAVMMedium.Name = "txtboxIAVMMedium";
            this.txtboxIAVMMedium.Size = new System.Drawing.Size(103, 66);
            this.txtboxIAVMMedium.TabIndex = 30;
            this.txtboxIAVMMedium.Text = "0";
            this.txtboxIAVMMedium.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblIAVMMedium
            // 
            appearance15.BackColor = System.Drawing.Color.Orange;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Center";
            this.ulblIAVMMedium.Appearance = appearance15;
            this.ulblIAVMMedium.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblIAVMMedium.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblIAVMMedium.Location = new System.Drawing.Point(3, 5);
            this.ulblIAVMMedium.Margin = new System.Windows.Forms.Padding(2);
            this.ulblIAVMMedium.Name = "ulblIAVMMedium";
            this.ulblIAVMMedium.Size = new System.Drawing.Size(100, 15);
            this.ulblIAVMMedium.TabIndex = 31;
            this.ulblIAVMMedium.Text = "Medium";
            // 
            // ultraPanel17
            // 
            this.ultraPanel17.AutoSize = true;
            this.ultraPanel17.ClientArea.Controls.Add(this.txtboxIAVMLow);
            this.ultraPanel17.ClientArea.Controls.Add(this.ulblIAVMLow);
            this.ultraPanel17.Location = new System.Drawing.Point(335, 2);
            this.ultraPanel17.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel17.Name = "ultraPanel17";
            this.ultraPanel17.Size = new System.Drawing.Size(107, 86);
            this.ultraPanel17.TabIndex = 2;
            // 
            // txtboxIAVMLow
            // 
            this.txtboxIAVMLow.BackColor = System.Drawing.Color.Green;
            this.txtboxIAVMLow.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxIAVMLow.ForeColor = System.Drawing.Color.White;
            this.txtboxIAVMLow.Location = new System.Drawing.Point(2, 18);
            this.txtboxIAVMLow.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxIAVMLow.Name = "txtboxIAVMLow";
            this.txtboxIAVMLow.Size = new System.Drawing.Size(103, 66);
            this.txtboxIAVMLow.TabIndex = 32;
            this.txtboxIAVMLow.Text = "0";
            this.txtboxIAVMLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblIAVMLow
            // 
            appearance16.BackColor = System.Drawing.Color.Green;
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Center";
            this.ulblIAVMLow.Appearance = appearance16;
            this.ulblIAVMLow.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblIAVMLow.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblIAVMLow.Location = new System.Drawing.Point(3, 5);
            this.ulblIAVMLow.Margin = new System.Windows.Forms.Padding(2);
            this.ulblIAVMLow.Name = "ulblIAVMLow";
            this.ulblIAVMLow.Size = new System.Drawing.Size(100, 15);
            this.ulblIAVMLow.TabIndex = 33;
            this.ulblIAVMLow.Text = "Low";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.ubtnClrfilters);
            this.panel2.Controls.Add(this.ubtnExcelIAVM);
            this.panel2.Location = new System.Drawing.Point(566, 61);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(61, 31);
            this.panel2.TabIndex = 20;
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
            this.ubtnClrfilters.Location = new System.Drawing.Point(6, 5);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new System.Drawing.Size(20, 20);
            this.ubtnClrfilters.TabIndex = 35;
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new System.EventHandler(this.ubtnClrfilters_Click);
            // 
            // ubtnExcelIAVM
            // 
            this.ubtnExcelIAVM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.ImageBackground = global::NessViewer.Properties.Resources.exportexcel;
            this.ubtnExcelIAVM.Appearance = appearance19;
            this.ubtnExcelIAVM.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnExcelIAVM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnExcelIAVM.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            this.ubtnExcelIAVM.HotTrackAppearance = appearance20;
            this.ubtnExcelIAVM.Location = new System.Drawing.Point(33, 5);
            this.ubtnExcelIAVM.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnExcelIAVM.Name = "ubtnExcelIAVM";
            this.ubtnExcelIAVM.Size = new System.Drawing.Size(20, 20);
            this.ubtnExcelIAVM.TabIndex = 15;
            this.ubtnExcelIAVM.UseAppStyling = false;
            this.ubtnExcelIAVM.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnExcelIAVM.Click += new System.EventHandler(this.ubtnExcelIAVM_Click);
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(397, 226);
            this.ultraFormattedLinkLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(87, 15);
            this.ultraFormattedLinkLabel1.TabIndex = 38;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "ultraFormattedLinkLabel1";
            // 
            // ucIAVMsummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucIAVMsummary";
            this.Size = new System.Drawing.Size(629, 432);
            this.Load += new System.EventHandler(this.ucIAVMsummary_Load);
            this.VisibleChanged += new System.EventHandler(this.ucIAVMsummary_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid5)).EndInit();
            this.ultraPanel18.ClientArea.ResumeLayout(false);
            this.ultraPanel18.ClientArea.PerformLayout();
            this.ultraPanel18.ResumeLayout(false);
            this.ultraPanel18.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            this.ultraPanel15.ClientArea.ResumeLayout(false);
            this.ultraPanel15.ClientArea.PerformLayout();
            this.ultraPanel15.ResumeLayout(false);
            this.ultraPanel15.PerformLayout();
            this.ultraPanel16.ClientArea.ResumeLayout(false);
            this.ultraPanel16.ClientArea.PerformLayout();
            this.ultraPanel16.ResumeLayout(false);
            this.ultraPanel16.PerformLayout();
            this.ultraPanel17.ClientArea.ResumeLayout(false);
            this.ultraPanel17.ClientArea.PerformLayout();
            this.ultraPanel17.ResumeLayout(false);
            this.ultraPanel17.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel18;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraPanel ultraPanel15;
        private System.Windows.Forms.TextBox txtboxIAVMHigh;
        private Infragistics.Win.Misc.UltraLabel ulblIAVMHigh;
        private Infragistics.Win.Misc.UltraPanel ultraPanel16;
        private System.Windows.Forms.TextBox txtboxIAVMMedium;
        private Infragistics.Win.Misc.UltraLabel ulblIAVMMedium;
        private Infragistics.Win.Misc.UltraPanel ultraPanel17;
        private System.Windows.Forms.TextBox txtboxIAVMLow;
        private Infragistics.Win.Misc.UltraLabel ulblIAVMLow;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton ubtnExcelIAVM;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraButton ubtnClrfilters;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.TextBox txtboxIAVMVeryHigh;
        private Infragistics.Win.Misc.UltraLabel ulblIAVMVeryHigh;
    }
}
