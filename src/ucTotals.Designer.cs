namespace NessViewer
{
    partial class ucTotals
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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ubtnClrfilters = new Infragistics.Win.Misc.UltraButton();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxTotal1 = new System.Windows.Forms.TextBox();
            this.ulblTotal1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxTotal2 = new System.Windows.Forms.TextBox();
            this.ulblTotal2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxTotal3 = new System.Windows.Forms.TextBox();
            this.ulblTotal3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxTotal4 = new System.Windows.Forms.TextBox();
            this.ulblTotal4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.txtboxTotal5 = new System.Windows.Forms.TextBox();
            this.ulblTotal5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(629, 432);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance5.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 94);
            this.ultraGrid1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(629, 338);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(629, 94);
            this.ultraPanel2.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ultraPanel3);
            this.flowLayoutPanel1.Controls.Add(this.ultraPanel4);
            this.flowLayoutPanel1.Controls.Add(this.ultraPanel5);
            this.flowLayoutPanel1.Controls.Add(this.ultraPanel6);
            this.flowLayoutPanel1.Controls.Add(this.ultraPanel7);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(555, 90);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.AutoSize = true;
            this.ultraPanel3.ClientArea.Controls.Add(this.txtboxTotal1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ulblTotal1);
            this.ultraPanel3.Location = new System.Drawing.Point(2, 2);
            this.ultraPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(107, 86);
            this.ultraPanel3.TabIndex = 0;
            // 
            // txtboxTotal1
            // 
            this.txtboxTotal1.BackColor = System.Drawing.Color.Red;
            this.txtboxTotal1.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxTotal1.ForeColor = System.Drawing.Color.White;
            this.txtboxTotal1.Location = new System.Drawing.Point(2, 18);
            this.txtboxTotal1.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxTotal1.Name = "txtboxTotal1";
            this.txtboxTotal1.Size = new System.Drawing.Size(103, 66);
            this.txtboxTotal1.TabIndex = 1;
            this.txtboxTotal1.Text = "0";
            this.txtboxTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblTotal1
            // 
            appearance11.BackColor = System.Drawing.Color.Red;
            appearance11.BorderColor = System.Drawing.Color.White;
            appearance11.ForeColor = System.Drawing.Color.White;
            appearance11.TextHAlignAsString = "Center";
            this.ulblTotal1.Appearance = appearance11;
            this.ulblTotal1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblTotal1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTotal1.Location = new System.Drawing.Point(3, 5);
            this.ulblTotal1.Margin = new System.Windows.Forms.Padding(2);
            this.ulblTotal1.Name = "ulblTotal1";
            this.ulblTotal1.Size = new System.Drawing.Size(100, 15);
            this.ulblTotal1.TabIndex = 0;
            this.ulblTotal1.Text = "Critical";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.AutoSize = true;
            this.ultraPanel4.ClientArea.Controls.Add(this.txtboxTotal2);
            this.ultraPanel4.ClientArea.Controls.Add(this.ulblTotal2);
            this.ultraPanel4.Location = new System.Drawing.Point(113, 2);
            this.ultraPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(107, 86);
            this.ultraPanel4.TabIndex = 1;
            // 
            // txtboxTotal2
            // 
            this.txtboxTotal2.BackColor = System.Drawing.Color.OrangeRed;
            this.txtboxTotal2.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxTotal2.ForeColor = System.Drawing.Color.White;
            this.txtboxTotal2.Location = new System.Drawing.Point(2, 18);
            this.txtboxTotal2.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxTotal2.Name = "txtboxTotal2";
            this.txtboxTotal2.Size = new System.Drawing.Size(103, 66);
            this.txtboxTotal2.TabIndex = 1;
            this.txtboxTotal2.Text = "0";
            this.txtboxTotal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblTotal2
            // 
            appearance12.BackColor = System.Drawing.Color.OrangeRed;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.TextHAlignAsString = "Center";
            this.ulblTotal2.Appearance = appearance12;
            this.ulblTotal2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblTotal2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTotal2.Location = new System.Drawing.Point(3, 5);
            this.ulblTotal2.Margin = new System.Windows.Forms.Padding(2);
            this.ulblTotal2.Name = "ulblTotal2";
            this.ulblTotal2.Size = new System.Drawing.Size(100, 15);
            this.ulblTotal2.TabIndex = 0;
            this.ulblTotal2.Text = "High";
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.AutoSize = true;
            this.ultraPanel5.ClientArea.Controls.Add(this.txtboxTotal3);
            this.ultraPanel5.ClientArea.Controls.Add(this.ulblTotal3);
            this.ultraPanel5.Location = new System.Drawing.Point(224, 2);
            this.ultraPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(107, 86);
            this.ultraPanel5.TabIndex = 2;
            // 
            // txtboxTotal3
            // 
            this.txtboxTotal3.BackColor = System.Drawing.Color.Orange;
            this.txtboxTotal3.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxTotal3.ForeColor = System.Drawing.Color.White;
            this.txtboxTotal3.Location = new System.Drawing.Point(2, 18);
            this.txtboxTotal3.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxTotal3.Name = "txtboxTotal3";
            this.txtboxTotal3.Size = new System.Drawing.Size(103, 66);
            this.txtboxTotal3.TabIndex = 1;
            this.txtboxTotal3.Text = "0";
            this.txtboxTotal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblTotal3
            // 
            appearance13.BackColor = System.Drawing.Color.Orange;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Center";
            this.ulblTotal3.Appearance = appearance13;
            this.ulblTotal3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblTotal3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTotal3.Location = new System.Drawing.Point(3, 5);
            this.ulblTotal3.Margin = new System.Windows.Forms.Padding(2);
            this.ulblTotal3.Name = "ulblTotal3";
            this.ulblTotal3.Size = new System.Drawing.Size(100, 15);
            this.ulblTotal3.TabIndex = 0;
            this.ulblTotal3.Text = "Medium";
            // 
            // ultraPanel6
            // 
            this.ultraPanel6.AutoSize = true;
            this.ultraPanel6.ClientArea.Controls.Add(this.txtboxTotal4);
            this.ultraPanel6.ClientArea.Controls.Add(this.ulblTotal4);
            this.ultraPanel6.Location = new System.Drawing.Point(335, 2);
            this.ultraPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(107, 86);
            this.ultraPanel6.TabIndex = 3;
            // 
            // txtboxTotal4
            // 
            this.txtboxTotal4.BackColor = System.Drawing.Color.Green;
            this.txtboxTotal4.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxTotal4.ForeColor = System.Drawing.Color.White;
            this.txtboxTotal4.Location = new System.Drawing.Point(2, 18);
            this.txtboxTotal4.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxTotal4.Name = "txtboxTotal4";
            this.txtboxTotal4.Size = new System.Drawing.Size(103, 66);
            this.txtboxTotal4.TabIndex = 1;
            this.txtboxTotal4.Text = "0";
            this.txtboxTotal4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblTotal4
            // 
            appearance14.BackColor = System.Drawing.Color.Green;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.TextHAlignAsString = "Center";
            this.ulblTotal4.Appearance = appearance14;
            this.ulblTotal4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblTotal4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTotal4.Location = new System.Drawing.Point(3, 5);
            this.ulblTotal4.Margin = new System.Windows.Forms.Padding(2);
            this.ulblTotal4.Name = "ulblTotal4";
            this.ulblTotal4.Size = new System.Drawing.Size(100, 15);
            this.ulblTotal4.TabIndex = 0;
            this.ulblTotal4.Text = "Low";
            // 
            // ultraPanel7
            // 
            this.ultraPanel7.AutoSize = true;
            this.ultraPanel7.ClientArea.Controls.Add(this.txtboxTotal5);
            this.ultraPanel7.ClientArea.Controls.Add(this.ulblTotal5);
            this.ultraPanel7.Location = new System.Drawing.Point(446, 2);
            this.ultraPanel7.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(107, 86);
            this.ultraPanel7.TabIndex = 4;
            // 
            // txtboxTotal5
            // 
            this.txtboxTotal5.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txtboxTotal5.Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtboxTotal5.ForeColor = System.Drawing.Color.White;
            this.txtboxTotal5.Location = new System.Drawing.Point(2, 18);
            this.txtboxTotal5.Margin = new System.Windows.Forms.Padding(2);
            this.txtboxTotal5.Name = "txtboxTotal5";
            this.txtboxTotal5.Size = new System.Drawing.Size(103, 66);
            this.txtboxTotal5.TabIndex = 1;
            this.txtboxTotal5.Text = "0";
            this.txtboxTotal5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ulblTotal5
            // 
            appearance15.BackColor = System.Drawing.Color.DeepSkyBlue;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Center";
            this.ulblTotal5.Appearance = appearance15;
            this.ulblTotal5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulblTotal5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblTotal5.Location = new System.Drawing.Point(3, 5);
            this.ulblTotal5.Margin = new System.Windows.Forms.Padding(2);
            this.ulblTotal5.Name = "ulblTotal5";
            this.ulblTotal5.Size = new System.Drawing.Size(100, 15);
            this.ulblTotal5.TabIndex = 0;
            this.ulblTotal5.Text = "Information";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.ubtnClrfilters);
            this.panel2.Controls.Add(this.ubtnExportExcel);
            this.panel2.Location = new System.Drawing.Point(566, 61);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(61, 31);
            this.panel2.TabIndex = 0;
            // 
            // ubtnClrfilters
            // 
            this.ubtnClrfilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.ImageBackground = global::NessViewer.Properties.Resources.clrfilter;
            this.ubtnClrfilters.Appearance = appearance7;
            this.ubtnClrfilters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnClrfilters.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ubtnClrfilters.HotTrackAppearance = appearance8;
            this.ubtnClrfilters.Location = new System.Drawing.Point(6, 5);
            this.ubtnClrfilters.Name = "ubtnClrfilters";
            this.ubtnClrfilters.Size = new System.Drawing.Size(20, 20);
            this.ubtnClrfilters.TabIndex = 0;
            this.ubtnClrfilters.UseAppStyling = false;
            this.ubtnClrfilters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnClrfilters.Click += new System.EventHandler(this.ubtnClrfilters_Click);
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.ImageBackground = global::NessViewer.Properties.Resources.exportexcel;
            this.ubtnExportExcel.Appearance = appearance9;
            this.ubtnExportExcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(248)))), ((int)(((byte)(228)))));
            this.ubtnExportExcel.HotTrackAppearance = appearance10;
            this.ubtnExportExcel.Location = new System.Drawing.Point(33, 5);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(20, 20);
            this.ubtnExportExcel.TabIndex = 1;
            this.ubtnExportExcel.UseAppStyling = false;
            this.ubtnExportExcel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ucTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucTotals";
            this.Size = new System.Drawing.Size(629, 432);
            this.Load += new System.EventHandler(this.ucTotals_Load);
            this.VisibleChanged += new System.EventHandler(this.ucTotals_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel3.PerformLayout();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ClientArea.PerformLayout();
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel4.PerformLayout();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ClientArea.PerformLayout();
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel5.PerformLayout();
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ClientArea.PerformLayout();
            this.ultraPanel6.ResumeLayout(false);
            this.ultraPanel6.PerformLayout();
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ClientArea.PerformLayout();
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraButton ubtnClrfilters;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private System.Windows.Forms.TextBox txtboxTotal1;
        private Infragistics.Win.Misc.UltraLabel ulblTotal1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private System.Windows.Forms.TextBox txtboxTotal2;
        private Infragistics.Win.Misc.UltraLabel ulblTotal2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private System.Windows.Forms.TextBox txtboxTotal3;
        private Infragistics.Win.Misc.UltraLabel ulblTotal3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private System.Windows.Forms.TextBox txtboxTotal4;
        private Infragistics.Win.Misc.UltraLabel ulblTotal4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private System.Windows.Forms.TextBox txtboxTotal5;
        private Infragistics.Win.Misc.UltraLabel ulblTotal5;
    }
}
