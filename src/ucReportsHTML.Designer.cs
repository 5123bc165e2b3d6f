namespace NessViewer
{
    partial class ucReportsHTML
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
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnHTML = new Infragistics.Win.Misc.UltraButton();
            this.ulblSub = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMain = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblSub);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblMain);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1057, 714);
            this.ultraPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnHTML);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 46);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 20);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1057, 78);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ubtnHTML
            // 
            this.ubtnHTML.Location = new System.Drawing.Point(13, 13);
            this.ubtnHTML.Name = "ubtnHTML";
            this.ubtnHTML.Size = new System.Drawing.Size(83, 42);
            this.ubtnHTML.TabIndex = 0;
            this.ubtnHTML.Text = "HTML";
            this.ubtnHTML.Click += new System.EventHandler(this.ubtnHTML_Click);
            // 
            // ulblSub
            // 
            this.ulblSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSub.Location = new System.Drawing.Point(0, 23);
            this.ulblSub.Name = "ulblSub";
            this.ulblSub.Size = new System.Drawing.Size(1057, 23);
            this.ulblSub.TabIndex = 1;
            this.ulblSub.Text = "The report holds every finding of the loaded scans, with filters by OS, hostname and report name";
            // 
            // ulblMain
            // 
            this.ulblMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblMain.Location = new System.Drawing.Point(0, 0);
            this.ulblMain.Name = "ulblMain";
            this.ulblMain.Size = new System.Drawing.Size(1057, 23);
            this.ulblMain.TabIndex = 0;
            this.ulblMain.Text = "Save the loaded scan data as an HTML report";
            // 
            // ucReportsHTML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucReportsHTML";
            this.Size = new System.Drawing.Size(1057, 714);
            this.Load += new System.EventHandler(this.ucReportsHTML_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnHTML;
        private Infragistics.Win.Misc.UltraLabel ulblSub;
        private Infragistics.Win.Misc.UltraLabel ulblMain;
    }
}
