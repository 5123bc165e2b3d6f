namespace NessViewer
{
    partial class ucRemediationPlan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton("ViewPrevious");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Clear");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnNew = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteLoadRemediationPlan = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxLoadPlan = new System.Windows.Forms.CheckBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(824, 687);
            this.ultraPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ubtnNew);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 95);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(824, 65);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // ubtnNew
            // 
            this.ubtnNew.Location = new System.Drawing.Point(12, 2);
            this.ubtnNew.Margin = new System.Windows.Forms.Padding(2);
            this.ubtnNew.Name = "ubtnNew";
            this.ubtnNew.Size = new System.Drawing.Size(50, 15);
            this.ubtnNew.TabIndex = 0;
            this.ubtnNew.Text = "Create New Remediation Plan";
            this.ubtnNew.Click += new System.EventHandler(this.ubtnNew_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ufteLoadRemediationPlan);
            this.flowLayoutPanel1.Controls.Add(this.chkboxLoadPlan);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 48);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(824, 47);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ufteLoadRemediationPlan
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ufteLoadRemediationPlan.Appearance = appearance3;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance4;
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteLoadRemediationPlan.ButtonsLeft.Add(editorButton1);
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            dropDownEditorButton1.Appearance = appearance1;
            dropDownEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            dropDownEditorButton1.Key = "ViewPrevious";
            dropDownEditorButton1.Width = 30;
            this.ufteLoadRemediationPlan.ButtonsRight.Add(dropDownEditorButton1);
            appearance2.FontData.BoldAsString = "True";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance2;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton2.Key = "Clear";
            editorButton2.Text = "X";
            editorButton2.Width = 30;
            this.ufteLoadRemediationPlan.ButtonsRight.Add(editorButton2);
            this.ufteLoadRemediationPlan.Location = new System.Drawing.Point(13, 3);
            this.ufteLoadRemediationPlan.MaximumSize = new System.Drawing.Size(600, 0);
            this.ufteLoadRemediationPlan.MinimumSize = new System.Drawing.Size(0, 20);
            this.ufteLoadRemediationPlan.Name = "ufteLoadRemediationPlan";
            this.ufteLoadRemediationPlan.Padding = new System.Drawing.Size(1, 2);
            this.ufteLoadRemediationPlan.Size = new System.Drawing.Size(600, 20);
            this.ufteLoadRemediationPlan.TabIndex = 55;
            this.ufteLoadRemediationPlan.Value = "Currently loaded remediation plan ...";
            this.ufteLoadRemediationPlan.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteLoadRemediationPlan_EditorButtonClick);
            // 
            // chkboxLoadPlan
            // 
            this.chkboxLoadPlan.AutoSize = true;
            this.chkboxLoadPlan.Location = new System.Drawing.Point(37, 28);
            this.chkboxLoadPlan.Margin = new System.Windows.Forms.Padding(27, 2, 2, 2);
            this.chkboxLoadPlan.Name = "chkboxLoadPlan";
            this.chkboxLoadPlan.Size = new System.Drawing.Size(191, 17);
            this.chkboxLoadPlan.TabIndex = 56;
            this.chkboxLoadPlan.Text = "Automatically load remediation plan";
            this.chkboxLoadPlan.UseVisualStyleBackColor = true;
            this.chkboxLoadPlan.CheckedChanged += new System.EventHandler(this.chkboxLoadPlan_CheckedChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 14);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(10, 10);
            this.ultraLabel1.Size = new System.Drawing.Size(824, 34);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Load or create a remediation plan";
            // 
            // ulblMain
            // 
            this.ulblMain.AutoSize = true;
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Margin = new System.Windows.Forms.Padding(2);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(824, 14);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Remediation Plan";
            // 
            // ucRemediationPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucRemediationPlan";
            this.Size = new System.Drawing.Size(824, 687);
            this.Load += new System.EventHandler(this.ucRemediationPlan_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteLoadRemediationPlan;
        private System.Windows.Forms.CheckBox chkboxLoadPlan;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraButton ubtnNew;
    }
}
