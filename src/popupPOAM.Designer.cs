namespace NessViewer
{
    partial class popupPOAM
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblPlugin = new System.Windows.Forms.Label();
            this.dgvPOAM = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPOAM)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPlugin
            // 
            this.lblPlugin.AutoSize = false;
            this.lblPlugin.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPlugin.Location = new System.Drawing.Point(10, 10);
            this.lblPlugin.Name = "lblPlugin";
            this.lblPlugin.Size = new System.Drawing.Size(880, 30);
            this.lblPlugin.TabIndex = 0;
            this.lblPlugin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlugin.UseMnemonic = false;
            // 
            // dgvPOAM
            // 
            this.dgvPOAM.AllowUserToAddRows = false;
            this.dgvPOAM.AllowUserToDeleteRows = false;
            this.dgvPOAM.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPOAM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPOAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPOAM.Location = new System.Drawing.Point(10, 40);
            this.dgvPOAM.Name = "dgvPOAM";
            this.dgvPOAM.ReadOnly = true;
            this.dgvPOAM.RowHeadersVisible = false;
            this.dgvPOAM.Size = new System.Drawing.Size(880, 410);
            this.dgvPOAM.TabIndex = 1;
            // 
            // popupPOAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 460);
            this.Controls.Add(this.dgvPOAM);
            this.Controls.Add(this.lblPlugin);
            this.MinimizeBox = false;
            this.Name = "popupPOAM";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POA&M";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPOAM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPlugin;
        private System.Windows.Forms.DataGridView dgvPOAM;
    }
}
