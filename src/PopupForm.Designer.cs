namespace NessViewer
{
    partial class PopupForm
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
            this.txtPopup = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtPopup
            // 
            this.txtPopup.AcceptsReturn = true;
            this.txtPopup.AcceptsTab = true;
            this.txtPopup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPopup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPopup.Location = new System.Drawing.Point(10, 10);
            this.txtPopup.MaxLength = 0;
            this.txtPopup.Multiline = true;
            this.txtPopup.Name = "txtPopup";
            this.txtPopup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPopup.Size = new System.Drawing.Size(620, 380);
            this.txtPopup.TabIndex = 0;
            this.txtPopup.WordWrap = true;
            // 
            // PopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.txtPopup);
            this.MinimizeBox = false;
            this.Name = "PopupForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cell Text";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtPopup;
    }
}
