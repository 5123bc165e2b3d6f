using Infragistics.Win;

namespace NessViewer
{
    partial class ucFilesDescription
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnImportXML = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportCSV = new Infragistics.Win.Misc.UltraButton();
            this.ubtnImportExcel = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxLoad = new System.Windows.Forms.CheckBox();
            this.ubtnAddDescriptions = new Infragistics.Win.Misc.UltraButton();
            this.ulblSave = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnSaveXML = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSaveExcel = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblManualAdd = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDup = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(1199, 23);
            this.ulblMain.TabIndex = 1;
            this.ulblMain.Text = "Data in the below table will be used to populate the Host Description column";
            // 
            // ubtnImportXML
            // 
            this.ubtnImportXML.Location = new System.Drawing.Point(13, 13);
            this.ubtnImportXML.Name = "ubtnImportXML";
            this.ubtnImportXML.Size = new System.Drawing.Size(75, 23);
            this.ubtnImportXML.TabIndex = 0;
            this.ubtnImportXML.Text = "XML";
            this.ubtnImportXML.Click += new System.EventHandler(this.ubtnImportXML_Click);
            // 
            // ubtnImportCSV
            // 
            this.ubtnImportCSV.Location = new System.Drawing.Point(101, 13);
            this.ubtnImportCSV.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnImportCSV.Name = "ubtnImportCSV";
            this.ubtnImportCSV.Size = new System.Drawing.Size(75, 23);
            this.ubtnImportCSV.TabIndex = 1;
            this.ubtnImportCSV.Text = "CSV";
            this.ubtnImportCSV.Click += new System.EventHandler(this.ubtnImportCSV_Click);
            // 
            // ubtnImportExcel
            // 
            this.ubtnImportExcel.Location = new System.Drawing.Point(189, 13);
            this.ubtnImportExcel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ubtnImportExcel.Name = "ubtnImportExcel";
            this.ubtnImportExcel.Size = new System.Drawing.Size(75, 23);
            this.ubtnImportExcel.TabIndex = 2;
            this.ubtnImportExcel.Text = "Excel";
            this.ubtnImportExcel.Click += new System.EventHandler(this.ubtnImportExcel_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportXML);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportCSV);
            this.flowLayoutPanel1.Controls.Add(this.ubtnImportExcel);
            this.flowLayoutPanel1.Controls.Add(this.chkboxLoad);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAddDescriptions);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 46);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1199, 49);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // chkboxLoad
            // 
            this.chkboxLoad.AutoSize = true;
            this.chkboxLoad.Location = new System.Drawing.Point(307, 13);
            this.chkboxLoad.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.chkboxLoad.Name = "chkboxLoad";
            this.chkboxLoad.Size = new System.Drawing.Size(228, 17);
            this.chkboxLoad.TabIndex = 3;
            this.chkboxLoad.Text = "Automatically load descriptions file on open";
            this.chkboxLoad.UseVisualStyleBackColor = true;
            this.chkboxLoad.CheckedChanged += new System.EventHandler(this.chkboxLoad_CheckedChanged);
            // 
            // ubtnAddDescriptions
            // 
            this.ubtnAddDescriptions.AutoSize = true;
            this.ubtnAddDescriptions.Location = new System.Drawing.Point(558, 13);
            this.ubtnAddDescriptions.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ubtnAddDescriptions.Name = "ubtnAddDescriptions";
            this.ubtnAddDescriptions.Size = new System.Drawing.Size(219, 22);
            this.ubtnAddDescriptions.TabIndex = 4;
            this.ubtnAddDescriptions.Text = "Add Hosts from Scan with No Description";
            this.ubtnAddDescriptions.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnAddDescriptions.Click += new System.EventHandler(this.ubtnAddDescriptions_Click);
            // 
            // ulblSave
            // 
            this.ulblSave.AutoSize = true;
            this.flowLayoutPanel3.SetFlowBreak(this.ulblSave, true);
            this.ulblSave.Location = new System.Drawing.Point(3, 3);
            this.ulblSave.Name = "ulblSave";
            this.ulblSave.Size = new System.Drawing.Size(147, 14);
            this.ulblSave.TabIndex = 0;
            this.ulblSave.Text = "Save description information";
            // 
            // ubtnSaveXML
            // 
            this.ubtnSaveXML.Location = new System.Drawing.Point(3, 51);
            this.ubtnSaveXML.Name = "ubtnSaveXML";
            this.ubtnSaveXML.Size = new System.Drawing.Size(83, 42);
            this.ubtnSaveXML.TabIndex = 1;
            this.ubtnSaveXML.Text = "XML";
            this.ubtnSaveXML.Click += new System.EventHandler(this.ubtnSaveXML_Click);
            // 
            // ubtnSaveExcel
            // 
            this.ubtnSaveExcel.Location = new System.Drawing.Point(92, 51);
            this.ubtnSaveExcel.Name = "ubtnSaveExcel";
            this.ubtnSaveExcel.Size = new System.Drawing.Size(83, 42);
            this.ubtnSaveExcel.TabIndex = 2;
            this.ubtnSaveExcel.Text = "Excel";
            this.ubtnSaveExcel.Click += new System.EventHandler(this.ubtnSaveExcel_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.ulblSave);
            this.flowLayoutPanel3.Controls.Add(this.ubtnSaveXML);
            this.flowLayoutPanel3.Controls.Add(this.ubtnSaveExcel);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(531, 3);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(242, 96);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // ulblManualAdd
            // 
            this.ulblManualAdd.AutoSize = true;
            this.ulblManualAdd.Location = new System.Drawing.Point(3, 3);
            this.ulblManualAdd.Name = "ulblManualAdd";
            this.ulblManualAdd.Size = new System.Drawing.Size(345, 14);
            this.ulblManualAdd.TabIndex = 0;
            this.ulblManualAdd.Text = "Manually add entries using the blank fields at the bottom of the table";
            // 
            // ulblDup
            // 
            this.ulblDup.AutoSize = true;
            this.ulblDup.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblDup.Location = new System.Drawing.Point(3, 23);
            this.ulblDup.Name = "ulblDup";
            this.ulblDup.Size = new System.Drawing.Size(469, 14);
            this.ulblDup.TabIndex = 1;
            this.ulblDup.Text = "Duplicate entries are highlighted, duplicate hostnames should be removed before p" +
    "roceeding";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ulblManualAdd);
            this.flowLayoutPanel2.Controls.Add(this.ulblDup);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(13, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(475, 40);
            this.flowLayoutPanel2.TabIndex = 1;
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
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 197);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1199, 610);
            this.ultraGrid1.TabIndex = 4;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.ultraGrid1_AfterRowsDeleted);
            this.ultraGrid1.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGrid1_AfterRowUpdate);
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.AutoSize = true;
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 95);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1199, 0);
            this.ultraPanel2.TabIndex = 3;
            // 
            // ulblSub
            // 
            this.ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSub.Location = new System.Drawing.Point(0, 23);
            this.ulblSub.Name = "ulblSub";
            this.ulblSub.Padding = new System.Drawing.Size(10, 0);
            this.ulblSub.Size = new System.Drawing.Size(1199, 23);
            this.ulblSub.TabIndex = 2;
            this.ulblSub.Text = "Click one of the below file types to load host description data from";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSub);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1199, 807);
            this.ultraPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel4.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 95);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1199, 102);
            this.flowLayoutPanel4.TabIndex = 5;
            // 
            // ucFilesDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucFilesDescription";
            this.Size = new System.Drawing.Size(1199, 807);
            this.Load += new System.EventHandler(this.ucFilesDescription_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel2.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.Misc.UltraButton ubtnImportXML;
        private Infragistics.Win.Misc.UltraButton ubtnImportCSV;
        private Infragistics.Win.Misc.UltraButton ubtnImportExcel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblSave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton ubtnSaveXML;
        private Infragistics.Win.Misc.UltraButton ubtnSaveExcel;
        private Infragistics.Win.Misc.UltraLabel ulblManualAdd;
        private Infragistics.Win.Misc.UltraLabel ulblDup;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ulblSub;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.CheckBox chkboxLoad;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraButton ubtnAddDescriptions;
    }
}
