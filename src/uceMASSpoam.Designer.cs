namespace NessViewer
{
    partial class uceMASSpoam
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uftePOAMpath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxLoad = new System.Windows.Forms.CheckBox();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(818, 460);
            this.ultraPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.uftePOAMpath);
            this.flowLayoutPanel1.Controls.Add(this.chkboxLoad);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 80);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(818, 29);
            this.flowLayoutPanel1.TabIndex = 54;
            // 
            // uftePOAMpath
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.uftePOAMpath.Appearance = appearance1;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance4;
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.uftePOAMpath.ButtonsLeft.Add(editorButton1);
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance2;
            dropDownEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            this.uftePOAMpath.ButtonsRight.Add(dropDownEditorButton1);
            appearance3.FontData.BoldAsString = "True";
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance3;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton2.Key = "Clear";
            editorButton2.Text = "X";
            editorButton2.Width = 30;
            this.uftePOAMpath.ButtonsRight.Add(editorButton2);
            this.uftePOAMpath.Location = new System.Drawing.Point(13, 3);
            this.uftePOAMpath.MinimumSize = new System.Drawing.Size(400, 0);
            this.uftePOAMpath.Name = "uftePOAMpath";
            this.uftePOAMpath.Padding = new System.Drawing.Size(1, 2);
            this.uftePOAMpath.Size = new System.Drawing.Size(524, 23);
            this.uftePOAMpath.TabIndex = 53;
            this.uftePOAMpath.Value = "Select eMASS POA&M ...";
            this.uftePOAMpath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uftePOAMpath_EditorButtonClick);
            // 
            // chkboxLoad
            // 
            this.chkboxLoad.AutoSize = true;
            this.chkboxLoad.Location = new System.Drawing.Point(570, 3);
            this.chkboxLoad.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.chkboxLoad.Name = "chkboxLoad";
            this.chkboxLoad.Size = new System.Drawing.Size(173, 17);
            this.chkboxLoad.TabIndex = 54;
            this.chkboxLoad.Text = "Automatically load this POA&&M ";
            this.chkboxLoad.UseVisualStyleBackColor = true;
            this.chkboxLoad.CheckedChanged += new System.EventHandler(this.chkboxLoad_CheckedChanged);
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 46);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Padding = new System.Drawing.Size(10, 10);
            this.ulblTitle.Size = new System.Drawing.Size(818, 34);
            this.ulblTitle.TabIndex = 2;
            this.ulblTitle.Text = "eMASS POA&&M filepath";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 23);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Padding = new System.Drawing.Size(10, 0);
            this.ultraLabel2.Size = new System.Drawing.Size(818, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Import an eMASS POA&&M to review entries with Nessus data";
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(818, 23);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Import eMASS POA&&M";
            // 
            // uceMASSpoam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "uceMASSpoam";
            this.Size = new System.Drawing.Size(818, 460);
            this.Load += new System.EventHandler(this.uceMASSpoam_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor uftePOAMpath;
        private System.Windows.Forms.CheckBox chkboxLoad;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
    }
}
