namespace NessViewer
{
    partial class PopupExcelImport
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSheet = new System.Windows.Forms.Label();
            this.cmboSheets = new System.Windows.Forms.ComboBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSheet
            // 
            this.lblSheet.AutoSize = true;
            this.lblSheet.Location = new System.Drawing.Point(12, 15);
            this.lblSheet.Name = "lblSheet";
            this.lblSheet.Size = new System.Drawing.Size(175, 13);
            this.lblSheet.TabIndex = 0;
            this.lblSheet.Text = "Select the worksheet to import:";
            // 
            // cmboSheets
            // 
            this.cmboSheets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboSheets.FormattingEnabled = true;
            this.cmboSheets.Location = new System.Drawing.Point(15, 36);
            this.cmboSheets.Name = "cmboSheets";
            this.cmboSheets.Size = new System.Drawing.Size(257, 21);
            this.cmboSheets.TabIndex = 1;
            this.cmboSheets.SelectedIndexChanged += new System.EventHandler(this.cmboSheets_SelectedIndexChanged);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(197, 70);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // PopupExcelImport
            // 
            this.AcceptButton = this.btnImport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.cmboSheets);
            this.Controls.Add(this.lblSheet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupExcelImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excel Import";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSheet;
        private System.Windows.Forms.ComboBox cmboSheets;
        private System.Windows.Forms.Button btnImport;
    }
}
