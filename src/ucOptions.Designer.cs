namespace NessViewer
{
    partial class ucOptions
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.UcLicense_Fill_Panel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnReturnLicense = new Infragistics.Win.Misc.UltraButton();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtboxLicense = new System.Windows.Forms.TextBox();
            this.ulblLicenseTitle = new Infragistics.Win.Misc.UltraLabel();
            this._UcLicense_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._UcLicense_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._UcLicense_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._UcLicense_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFont = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnViewFont = new Infragistics.Win.Misc.UltraButton();
            this.ubtnFontAllOther = new Infragistics.Win.Misc.UltraButton();
            this.ubtnGridFont = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnCoffee = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCheerful = new Infragistics.Win.Misc.UltraButton();
            this.ubtnLight = new Infragistics.Win.Misc.UltraButton();
            this.ubtnBold = new Infragistics.Win.Misc.UltraButton();
            this.ubtnClean = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnBlue = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDark = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDarkOrange = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCalm = new Infragistics.Win.Misc.UltraButton();
            this.ubtnWarm = new Infragistics.Win.Misc.UltraButton();
            this.ulblTheme = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtboxeMASSurl = new System.Windows.Forms.TextBox();
            this.ulblemass = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkboxSeverityCalc = new System.Windows.Forms.CheckBox();
            this.chkboxSev = new System.Windows.Forms.CheckBox();
            this.chkboxPortRule = new System.Windows.Forms.CheckBox();
            this.chkboxScanAge = new System.Windows.Forms.CheckBox();
            this.txtboxScanDays = new System.Windows.Forms.TextBox();
            this.ulblScanDays = new Infragistics.Win.Misc.UltraLabel();
            this.ulblPluginDays = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxPluginDays = new System.Windows.Forms.TextBox();
            this.ulblDaysPOAM = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCritical = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxCritical = new System.Windows.Forms.TextBox();
            this.ulblDaysHigh = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxHigh = new System.Windows.Forms.TextBox();
            this.ulblDaysMedium = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxMedium = new System.Windows.Forms.TextBox();
            this.ulblDaysLow = new Infragistics.Win.Misc.UltraLabel();
            this.txtboxLow = new System.Windows.Forms.TextBox();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ulblBusinessRules = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.UcLicense_Fill_Panel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            this.ultraPanel1.AutoScrollMinSize = new System.Drawing.Size(0, 900);
            this.ultraPanel1.ClientArea.Controls.Add(this.UcLicense_Fill_Panel);
            this.ultraPanel1.ClientArea.Controls.Add(this._UcLicense_UltraFormManager_Dock_Area_Top);
            this.ultraPanel1.ClientArea.Controls.Add(this._UcLicense_UltraFormManager_Dock_Area_Bottom);
            this.ultraPanel1.ClientArea.Controls.Add(this._UcLicense_UltraFormManager_Dock_Area_Left);
            this.ultraPanel1.ClientArea.Controls.Add(this._UcLicense_UltraFormManager_Dock_Area_Right);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTheme);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblemass);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblBusinessRules);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(878, 857);
            this.ultraPanel1.TabIndex = 0;
            // 
            // UcLicense_Fill_Panel
            // 
            this.UcLicense_Fill_Panel.Controls.Add(this.label4);
            this.UcLicense_Fill_Panel.Controls.Add(this.flowLayoutPanel3);
            this.UcLicense_Fill_Panel.Controls.Add(this.txtStatus);
            this.UcLicense_Fill_Panel.Controls.Add(this.flowLayoutPanel2);
            this.UcLicense_Fill_Panel.Controls.Add(this.ulblLicenseTitle);
            this.UcLicense_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.UcLicense_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Left;
            this.UcLicense_Fill_Panel.Location = new System.Drawing.Point(0, 478);
            this.UcLicense_Fill_Panel.Name = "UcLicense_Fill_Panel";
            this.UcLicense_Fill_Panel.Size = new System.Drawing.Size(529, 422);
            this.UcLicense_Fill_Panel.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 279);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.label4.Size = new System.Drawing.Size(529, 72);
            this.label4.TabIndex = 9;
            this.label4.Text = "Clicking \"Return License\" will clear the activation of the license key on this computer. The application will no longer run on this computer until a license key is provided again.";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.ubtnReturnLicense);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 224);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(529, 55);
            this.flowLayoutPanel3.TabIndex = 11;
            // 
            // ubtnReturnLicense
            // 
            this.ubtnReturnLicense.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnReturnLicense.Location = new System.Drawing.Point(13, 13);
            this.ubtnReturnLicense.Name = "ubtnReturnLicense";
            this.ubtnReturnLicense.Size = new System.Drawing.Size(112, 31);
            this.ubtnReturnLicense.TabIndex = 2;
            this.ubtnReturnLicense.Text = "Return License";
            this.ubtnReturnLicense.Click += new System.EventHandler(this.UbtnReturnLicense_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtStatus.Location = new System.Drawing.Point(0, 80);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(529, 144);
            this.txtStatus.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.label2);
            this.flowLayoutPanel2.Controls.Add(this.txtboxLicense);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 34);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(3, 10, 0, 10);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(529, 46);
            this.flowLayoutPanel2.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "License Key";
            // 
            // txtboxLicense
            // 
            this.txtboxLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtboxLicense.Location = new System.Drawing.Point(92, 13);
            this.txtboxLicense.Name = "txtboxLicense";
            this.txtboxLicense.ReadOnly = true;
            this.txtboxLicense.Size = new System.Drawing.Size(271, 20);
            this.txtboxLicense.TabIndex = 3;
            // 
            // ulblLicenseTitle
            // 
            this.ulblLicenseTitle.AutoSize = true;
            this.ulblLicenseTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblLicenseTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblLicenseTitle.Name = "ulblLicenseTitle";
            this.ulblLicenseTitle.Padding = new System.Drawing.Size(0, 10);
            this.ulblLicenseTitle.Size = new System.Drawing.Size(529, 34);
            this.ulblLicenseTitle.TabIndex = 12;
            this.ulblLicenseTitle.Text = "Licensing Information";
            // 
            // _UcLicense_UltraFormManager_Dock_Area_Top
            // 
            this._UcLicense_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UcLicense_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._UcLicense_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._UcLicense_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UcLicense_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._UcLicense_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 478);
            this._UcLicense_UltraFormManager_Dock_Area_Top.Name = "_UcLicense_UltraFormManager_Dock_Area_Top";
            this._UcLicense_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(861, 0);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.FormStyleSettings.Caption = "License Information";
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Left";
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance = appearance1;
            // 
            // _UcLicense_UltraFormManager_Dock_Area_Bottom
            // 
            this._UcLicense_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UcLicense_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._UcLicense_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._UcLicense_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UcLicense_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._UcLicense_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 900);
            this._UcLicense_UltraFormManager_Dock_Area_Bottom.Name = "_UcLicense_UltraFormManager_Dock_Area_Bottom";
            this._UcLicense_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(861, 0);
            // 
            // _UcLicense_UltraFormManager_Dock_Area_Left
            // 
            this._UcLicense_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UcLicense_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._UcLicense_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._UcLicense_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UcLicense_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._UcLicense_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 478);
            this._UcLicense_UltraFormManager_Dock_Area_Left.Name = "_UcLicense_UltraFormManager_Dock_Area_Left";
            this._UcLicense_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(0, 422);
            // 
            // _UcLicense_UltraFormManager_Dock_Area_Right
            // 
            this._UcLicense_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UcLicense_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._UcLicense_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._UcLicense_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UcLicense_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._UcLicense_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(861, 478);
            this._UcLicense_UltraFormManager_Dock_Area_Right.Name = "_UcLicense_UltraFormManager_Dock_Area_Right";
            this._UcLicense_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(0, 422);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.ulblFont);
            this.flowLayoutPanel7.Controls.Add(this.ubtnViewFont);
            this.flowLayoutPanel7.Controls.Add(this.ubtnFontAllOther);
            this.flowLayoutPanel7.Controls.Add(this.ubtnGridFont);
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 410);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.flowLayoutPanel7.Size = new System.Drawing.Size(861, 68);
            this.flowLayoutPanel7.TabIndex = 16;
            this.flowLayoutPanel7.SetFlowBreak(this.ulblFont, true);
            // 
            // ulblFont
            // 
            this.ulblFont.Location = new System.Drawing.Point(3, 13);
            this.ulblFont.Name = "ulblFont";
            this.ulblFont.Size = new System.Drawing.Size(878, 23);
            this.ulblFont.TabIndex = 15;
            this.ulblFont.Text = "Fonts";
            // 
            // ubtnViewFont
            // 
            this.ubtnViewFont.Location = new System.Drawing.Point(13, 42);
            this.ubtnViewFont.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.ubtnViewFont.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnViewFont.Name = "ubtnViewFont";
            this.ubtnViewFont.Size = new System.Drawing.Size(120, 23);
            this.ubtnViewFont.TabIndex = 7;
            this.ubtnViewFont.Text = "View Font";
            this.ubtnViewFont.Click += new System.EventHandler(this.ubtnViewFont_Click);
            // 
            // ubtnFontAllOther
            // 
            this.ubtnFontAllOther.Location = new System.Drawing.Point(139, 42);
            this.ubtnFontAllOther.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnFontAllOther.Name = "ubtnFontAllOther";
            this.ubtnFontAllOther.Size = new System.Drawing.Size(120, 23);
            this.ubtnFontAllOther.TabIndex = 5;
            this.ubtnFontAllOther.Text = "All Other Fonts";
            this.ubtnFontAllOther.Click += new System.EventHandler(this.ubtnFontAllOther_Click);
            // 
            // ubtnGridFont
            // 
            this.ubtnGridFont.Location = new System.Drawing.Point(265, 42);
            this.ubtnGridFont.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnGridFont.Name = "ubtnGridFont";
            this.ubtnGridFont.Size = new System.Drawing.Size(120, 23);
            this.ubtnGridFont.TabIndex = 6;
            this.ubtnGridFont.Text = "Grid Font";
            this.ubtnGridFont.Click += new System.EventHandler(this.ubtnGridFont_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ubtnCoffee);
            this.flowLayoutPanel4.Controls.Add(this.ubtnCheerful);
            this.flowLayoutPanel4.Controls.Add(this.ubtnLight);
            this.flowLayoutPanel4.Controls.Add(this.ubtnBold);
            this.flowLayoutPanel4.Controls.Add(this.ubtnClean);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 371);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(861, 39);
            this.flowLayoutPanel4.TabIndex = 11;
            // 
            // ubtnCoffee
            // 
            this.ubtnCoffee.Location = new System.Drawing.Point(13, 13);
            this.ubtnCoffee.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnCoffee.Name = "ubtnCoffee";
            this.ubtnCoffee.Size = new System.Drawing.Size(120, 23);
            this.ubtnCoffee.TabIndex = 4;
            this.ubtnCoffee.Text = "Coffee";
            this.ubtnCoffee.Click += new System.EventHandler(this.ubtnCoffee_Click);
            // 
            // ubtnCheerful
            // 
            this.ubtnCheerful.Location = new System.Drawing.Point(139, 13);
            this.ubtnCheerful.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnCheerful.Name = "ubtnCheerful";
            this.ubtnCheerful.Size = new System.Drawing.Size(120, 23);
            this.ubtnCheerful.TabIndex = 5;
            this.ubtnCheerful.Text = "Cheerful";
            this.ubtnCheerful.Click += new System.EventHandler(this.ubtnCheerful_Click);
            // 
            // ubtnLight
            // 
            this.ubtnLight.Location = new System.Drawing.Point(265, 13);
            this.ubtnLight.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnLight.Name = "ubtnLight";
            this.ubtnLight.Size = new System.Drawing.Size(120, 23);
            this.ubtnLight.TabIndex = 6;
            this.ubtnLight.Text = "Light";
            this.ubtnLight.Click += new System.EventHandler(this.ubtnLight_Click);
            // 
            // ubtnBold
            // 
            this.ubtnBold.Location = new System.Drawing.Point(391, 13);
            this.ubtnBold.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnBold.Name = "ubtnBold";
            this.ubtnBold.Size = new System.Drawing.Size(120, 23);
            this.ubtnBold.TabIndex = 7;
            this.ubtnBold.Text = "Bold";
            this.ubtnBold.Click += new System.EventHandler(this.ubtnBold_Click);
            // 
            // ubtnClean
            // 
            this.ubtnClean.Location = new System.Drawing.Point(517, 13);
            this.ubtnClean.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnClean.Name = "ubtnClean";
            this.ubtnClean.Size = new System.Drawing.Size(120, 23);
            this.ubtnClean.TabIndex = 8;
            this.ubtnClean.Text = "Clean";
            this.ubtnClean.Click += new System.EventHandler(this.ubtnClean_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnBlue);
            this.flowLayoutPanel1.Controls.Add(this.ubtnDark);
            this.flowLayoutPanel1.Controls.Add(this.ubtnDarkOrange);
            this.flowLayoutPanel1.Controls.Add(this.ubtnCalm);
            this.flowLayoutPanel1.Controls.Add(this.ubtnWarm);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 332);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(861, 39);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ubtnBlue
            // 
            this.ubtnBlue.Location = new System.Drawing.Point(13, 13);
            this.ubtnBlue.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnBlue.Name = "ubtnBlue";
            this.ubtnBlue.Size = new System.Drawing.Size(120, 23);
            this.ubtnBlue.TabIndex = 1;
            this.ubtnBlue.Text = "Blue (Default)";
            this.ubtnBlue.Click += new System.EventHandler(this.ubtnBlue_Click);
            // 
            // ubtnDark
            // 
            this.ubtnDark.Location = new System.Drawing.Point(139, 13);
            this.ubtnDark.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnDark.Name = "ubtnDark";
            this.ubtnDark.Size = new System.Drawing.Size(120, 23);
            this.ubtnDark.TabIndex = 0;
            this.ubtnDark.Text = "Dark Mode";
            this.ubtnDark.Click += new System.EventHandler(this.ubtnDark_Click);
            // 
            // ubtnDarkOrange
            // 
            this.ubtnDarkOrange.Location = new System.Drawing.Point(265, 13);
            this.ubtnDarkOrange.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnDarkOrange.Name = "ubtnDarkOrange";
            this.ubtnDarkOrange.Size = new System.Drawing.Size(120, 23);
            this.ubtnDarkOrange.TabIndex = 2;
            this.ubtnDarkOrange.Text = "Big Mood";
            this.ubtnDarkOrange.Click += new System.EventHandler(this.ubtnDarkOrange_Click);
            // 
            // ubtnCalm
            // 
            this.ubtnCalm.Location = new System.Drawing.Point(391, 13);
            this.ubtnCalm.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnCalm.Name = "ubtnCalm";
            this.ubtnCalm.Size = new System.Drawing.Size(120, 23);
            this.ubtnCalm.TabIndex = 3;
            this.ubtnCalm.Text = "Calm";
            this.ubtnCalm.Click += new System.EventHandler(this.ubtnCalm_Click);
            // 
            // ubtnWarm
            // 
            this.ubtnWarm.Location = new System.Drawing.Point(517, 13);
            this.ubtnWarm.MinimumSize = new System.Drawing.Size(120, 0);
            this.ubtnWarm.Name = "ubtnWarm";
            this.ubtnWarm.Size = new System.Drawing.Size(120, 23);
            this.ubtnWarm.TabIndex = 8;
            this.ubtnWarm.Text = "Warm";
            this.ubtnWarm.Click += new System.EventHandler(this.ubtnWarm_Click);
            // 
            // ulblTheme
            // 
            this.ulblTheme.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTheme.Location = new System.Drawing.Point(0, 309);
            this.ulblTheme.Name = "ulblTheme";
            this.ulblTheme.Size = new System.Drawing.Size(861, 23);
            this.ulblTheme.TabIndex = 3;
            this.ulblTheme.Text = "Select Theme";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.txtboxeMASSurl);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 273);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.flowLayoutPanel6.Size = new System.Drawing.Size(861, 36);
            this.flowLayoutPanel6.TabIndex = 15;
            // 
            // txtboxeMASSurl
            // 
            this.txtboxeMASSurl.Location = new System.Drawing.Point(10, 3);
            this.txtboxeMASSurl.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.txtboxeMASSurl.Name = "txtboxeMASSurl";
            this.txtboxeMASSurl.Size = new System.Drawing.Size(467, 20);
            this.txtboxeMASSurl.TabIndex = 0;
            this.txtboxeMASSurl.TextChanged += new System.EventHandler(this.txtboxeMASSurl_TextChanged);
            // 
            // ulblemass
            // 
            this.ulblemass.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblemass.Location = new System.Drawing.Point(0, 250);
            this.ulblemass.Name = "ulblemass";
            this.ulblemass.Size = new System.Drawing.Size(861, 23);
            this.ulblemass.TabIndex = 14;
            this.ulblemass.Text = "eMASS URL";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.chkboxSeverityCalc);
            this.flowLayoutPanel5.Controls.Add(this.chkboxSev);
            this.flowLayoutPanel5.Controls.Add(this.chkboxPortRule);
            this.flowLayoutPanel5.Controls.Add(this.chkboxScanAge);
            this.flowLayoutPanel5.Controls.Add(this.txtboxScanDays);
            this.flowLayoutPanel5.Controls.Add(this.ulblScanDays);
            this.flowLayoutPanel5.Controls.Add(this.ulblPluginDays);
            this.flowLayoutPanel5.Controls.Add(this.txtboxPluginDays);
            this.flowLayoutPanel5.Controls.Add(this.ulblDaysPOAM);
            this.flowLayoutPanel5.Controls.Add(this.ulblCritical);
            this.flowLayoutPanel5.Controls.Add(this.txtboxCritical);
            this.flowLayoutPanel5.Controls.Add(this.ulblDaysHigh);
            this.flowLayoutPanel5.Controls.Add(this.txtboxHigh);
            this.flowLayoutPanel5.Controls.Add(this.ulblDaysMedium);
            this.flowLayoutPanel5.Controls.Add(this.txtboxMedium);
            this.flowLayoutPanel5.Controls.Add(this.ulblDaysLow);
            this.flowLayoutPanel5.Controls.Add(this.txtboxLow);
            this.flowLayoutPanel5.Controls.Add(this.ultraProgressBar1);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(861, 227);
            this.flowLayoutPanel5.TabIndex = 13;
            // 
            // chkboxSeverityCalc
            // 
            this.chkboxSeverityCalc.AutoSize = true;
            this.flowLayoutPanel5.SetFlowBreak(this.chkboxSeverityCalc, true);
            this.chkboxSeverityCalc.Location = new System.Drawing.Point(13, 13);
            this.chkboxSeverityCalc.Name = "chkboxSeverityCalc";
            this.chkboxSeverityCalc.Size = new System.Drawing.Size(347, 17);
            this.chkboxSeverityCalc.TabIndex = 12;
            this.chkboxSeverityCalc.Text = "Use DOD Severity for all calculations (Uncheck for Nessus Severity)";
            this.chkboxSeverityCalc.UseVisualStyleBackColor = true;
            this.chkboxSeverityCalc.CheckedChanged += new System.EventHandler(this.chkboxSeverityCalc_CheckedChanged);
            // 
            // chkboxSev
            // 
            this.chkboxSev.AutoSize = true;
            this.flowLayoutPanel5.SetFlowBreak(this.chkboxSev, true);
            this.chkboxSev.Location = new System.Drawing.Point(13, 36);
            this.chkboxSev.Name = "chkboxSev";
            this.chkboxSev.Size = new System.Drawing.Size(622, 17);
            this.chkboxSev.TabIndex = 0;
            this.chkboxSev.Text = "DOD Severity - Use STIG severity when available (Uncheck to use highest value between Nessus Severity and STIG severity)";
            this.chkboxSev.UseVisualStyleBackColor = true;
            this.chkboxSev.CheckedChanged += new System.EventHandler(this.chkboxSev_CheckedChanged);
            // 
            // chkboxPortRule
            // 
            this.chkboxPortRule.AutoSize = true;
            this.flowLayoutPanel5.SetFlowBreak(this.chkboxPortRule, true);
            this.chkboxPortRule.Location = new System.Drawing.Point(13, 59);
            this.chkboxPortRule.Name = "chkboxPortRule";
            this.chkboxPortRule.Size = new System.Drawing.Size(282, 17);
            this.chkboxPortRule.TabIndex = 13;
            this.chkboxPortRule.Text = "Require scan to use all ports (All, 0-65535, or 1-65535)";
            this.chkboxPortRule.UseVisualStyleBackColor = true;
            this.chkboxPortRule.CheckedChanged += new System.EventHandler(this.chkboxPortRule_CheckedChanged);
            // 
            // chkboxScanAge
            // 
            this.chkboxScanAge.AutoSize = true;
            this.chkboxScanAge.Location = new System.Drawing.Point(13, 82);
            this.chkboxScanAge.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkboxScanAge.Name = "chkboxScanAge";
            this.chkboxScanAge.Size = new System.Drawing.Size(184, 17);
            this.chkboxScanAge.TabIndex = 14;
            this.chkboxScanAge.Text = "Require scan to be no older than ";
            this.chkboxScanAge.UseVisualStyleBackColor = true;
            this.chkboxScanAge.CheckedChanged += new System.EventHandler(this.chkboxScanAge_CheckedChanged);
            // 
            // txtboxScanDays
            // 
            this.txtboxScanDays.Location = new System.Drawing.Point(200, 82);
            this.txtboxScanDays.Name = "txtboxScanDays";
            this.txtboxScanDays.Size = new System.Drawing.Size(30, 20);
            this.txtboxScanDays.TabIndex = 15;
            this.txtboxScanDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxScanDays.TextChanged += new System.EventHandler(this.txtboxScanDays_TextChanged);
            // 
            // ulblScanDays
            // 
            appearance2.TextVAlignAsString = "Top";
            this.ulblScanDays.Appearance = appearance2;
            this.ulblScanDays.AutoSize = true;
            this.flowLayoutPanel5.SetFlowBreak(this.ulblScanDays, true);
            this.ulblScanDays.Location = new System.Drawing.Point(236, 79);
            this.ulblScanDays.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ulblScanDays.Name = "ulblScanDays";
            this.ulblScanDays.Padding = new System.Drawing.Size(0, 5);
            this.ulblScanDays.Size = new System.Drawing.Size(28, 24);
            this.ulblScanDays.TabIndex = 16;
            this.ulblScanDays.Text = "days";
            // 
            // ulblPluginDays
            // 
            this.ulblPluginDays.AutoSize = true;
            this.ulblPluginDays.Location = new System.Drawing.Point(13, 109);
            this.ulblPluginDays.Name = "ulblPluginDays";
            this.ulblPluginDays.Padding = new System.Drawing.Size(0, 5);
            this.ulblPluginDays.Size = new System.Drawing.Size(257, 24);
            this.ulblPluginDays.TabIndex = 1;
            this.ulblPluginDays.Text = "Days allowed between Scan Date and Plugin Date";
            // 
            // txtboxPluginDays
            // 
            this.flowLayoutPanel5.SetFlowBreak(this.txtboxPluginDays, true);
            this.txtboxPluginDays.Location = new System.Drawing.Point(276, 109);
            this.txtboxPluginDays.Name = "txtboxPluginDays";
            this.txtboxPluginDays.Size = new System.Drawing.Size(30, 20);
            this.txtboxPluginDays.TabIndex = 2;
            this.txtboxPluginDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxPluginDays.TextChanged += new System.EventHandler(this.txtboxPluginDays_TextChanged);
            // 
            // ulblDaysPOAM
            // 
            this.ulblDaysPOAM.AutoSize = true;
            this.ulblDaysPOAM.Location = new System.Drawing.Point(13, 139);
            this.ulblDaysPOAM.Name = "ulblDaysPOAM";
            this.ulblDaysPOAM.Padding = new System.Drawing.Size(0, 5);
            this.ulblDaysPOAM.Size = new System.Drawing.Size(262, 24);
            this.ulblDaysPOAM.TabIndex = 3;
            this.ulblDaysPOAM.Text = "Days allowed from publication date before POA&&M:";
            // 
            // ulblCritical
            // 
            this.ulblCritical.AutoSize = true;
            this.ulblCritical.Location = new System.Drawing.Point(281, 139);
            this.ulblCritical.Name = "ulblCritical";
            this.ulblCritical.Padding = new System.Drawing.Size(0, 5);
            this.ulblCritical.Size = new System.Drawing.Size(39, 24);
            this.ulblCritical.TabIndex = 10;
            this.ulblCritical.Text = "Critical";
            // 
            // txtboxCritical
            // 
            this.txtboxCritical.Location = new System.Drawing.Point(326, 139);
            this.txtboxCritical.Name = "txtboxCritical";
            this.txtboxCritical.Size = new System.Drawing.Size(30, 20);
            this.txtboxCritical.TabIndex = 11;
            this.txtboxCritical.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxCritical.TextChanged += new System.EventHandler(this.txtboxCritical_TextChanged);
            // 
            // ulblDaysHigh
            // 
            this.ulblDaysHigh.AutoSize = true;
            this.ulblDaysHigh.Location = new System.Drawing.Point(362, 139);
            this.ulblDaysHigh.Name = "ulblDaysHigh";
            this.ulblDaysHigh.Padding = new System.Drawing.Size(0, 5);
            this.ulblDaysHigh.Size = new System.Drawing.Size(28, 24);
            this.ulblDaysHigh.TabIndex = 4;
            this.ulblDaysHigh.Text = "High";
            // 
            // txtboxHigh
            // 
            this.txtboxHigh.Location = new System.Drawing.Point(396, 139);
            this.txtboxHigh.Name = "txtboxHigh";
            this.txtboxHigh.Size = new System.Drawing.Size(30, 20);
            this.txtboxHigh.TabIndex = 5;
            this.txtboxHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxHigh.TextChanged += new System.EventHandler(this.txtboxHigh_TextChanged);
            // 
            // ulblDaysMedium
            // 
            this.ulblDaysMedium.AutoSize = true;
            this.ulblDaysMedium.Location = new System.Drawing.Point(432, 139);
            this.ulblDaysMedium.Name = "ulblDaysMedium";
            this.ulblDaysMedium.Padding = new System.Drawing.Size(0, 5);
            this.ulblDaysMedium.Size = new System.Drawing.Size(45, 24);
            this.ulblDaysMedium.TabIndex = 6;
            this.ulblDaysMedium.Text = "Medium";
            // 
            // txtboxMedium
            // 
            this.txtboxMedium.Location = new System.Drawing.Point(483, 139);
            this.txtboxMedium.Name = "txtboxMedium";
            this.txtboxMedium.Size = new System.Drawing.Size(30, 20);
            this.txtboxMedium.TabIndex = 7;
            this.txtboxMedium.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxMedium.TextChanged += new System.EventHandler(this.txtboxMedium_TextChanged);
            // 
            // ulblDaysLow
            // 
            this.ulblDaysLow.AutoSize = true;
            this.ulblDaysLow.Location = new System.Drawing.Point(519, 139);
            this.ulblDaysLow.Name = "ulblDaysLow";
            this.ulblDaysLow.Padding = new System.Drawing.Size(0, 5);
            this.ulblDaysLow.Size = new System.Drawing.Size(25, 24);
            this.ulblDaysLow.TabIndex = 8;
            this.ulblDaysLow.Text = "Low";
            // 
            // txtboxLow
            // 
            this.txtboxLow.Location = new System.Drawing.Point(550, 139);
            this.txtboxLow.Name = "txtboxLow";
            this.txtboxLow.Size = new System.Drawing.Size(30, 20);
            this.txtboxLow.TabIndex = 9;
            this.txtboxLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtboxLow.TextChanged += new System.EventHandler(this.txtboxLow_TextChanged);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ultraProgressBar1.Location = new System.Drawing.Point(13, 169);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(418, 45);
            this.ultraProgressBar1.TabIndex = 9;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ulblBusinessRules
            // 
            this.ulblBusinessRules.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblBusinessRules.Location = new System.Drawing.Point(0, 0);
            this.ulblBusinessRules.Name = "ulblBusinessRules";
            this.ulblBusinessRules.Size = new System.Drawing.Size(861, 23);
            this.ulblBusinessRules.TabIndex = 12;
            this.ulblBusinessRules.Text = "Business Rules";
            // 
            // ucOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Name = "ucOptions";
            this.Size = new System.Drawing.Size(878, 857);
            this.Load += new System.EventHandler(this.ucOptions_Load);
            this.VisibleChanged += new System.EventHandler(this.ucOptions_VisibleChanged);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.UcLicense_Fill_Panel.ResumeLayout(false);
            this.UcLicense_Fill_Panel.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnDark;
        private Infragistics.Win.Misc.UltraButton ubtnBlue;
        private Infragistics.Win.Misc.UltraButton ubtnDarkOrange;
        private System.Windows.Forms.Panel UcLicense_Fill_Panel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtboxLicense;
        private Infragistics.Win.Misc.UltraButton ubtnReturnLicense;
        private System.Windows.Forms.TextBox txtStatus;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _UcLicense_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _UcLicense_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _UcLicense_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _UcLicense_UltraFormManager_Dock_Area_Right;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ulblLicenseTitle;
        private Infragistics.Win.Misc.UltraLabel ulblTheme;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraButton ubtnCoffee;
        private Infragistics.Win.Misc.UltraButton ubtnCheerful;
        private Infragistics.Win.Misc.UltraButton ubtnLight;
        private Infragistics.Win.Misc.UltraButton ubtnBold;
        private Infragistics.Win.Misc.UltraButton ubtnCalm;
        private Infragistics.Win.Misc.UltraButton ubtnWarm;
        private Infragistics.Win.Misc.UltraButton ubtnClean;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.CheckBox chkboxSeverityCalc;
        private System.Windows.Forms.CheckBox chkboxSev;
        private Infragistics.Win.Misc.UltraLabel ulblPluginDays;
        private System.Windows.Forms.TextBox txtboxPluginDays;
        private Infragistics.Win.Misc.UltraLabel ulblDaysPOAM;
        private Infragistics.Win.Misc.UltraLabel ulblCritical;
        private System.Windows.Forms.TextBox txtboxCritical;
        private Infragistics.Win.Misc.UltraLabel ulblDaysHigh;
        private System.Windows.Forms.TextBox txtboxHigh;
        private Infragistics.Win.Misc.UltraLabel ulblDaysMedium;
        private System.Windows.Forms.TextBox txtboxMedium;
        private Infragistics.Win.Misc.UltraLabel ulblDaysLow;
        private System.Windows.Forms.TextBox txtboxLow;
        private Infragistics.Win.Misc.UltraLabel ulblBusinessRules;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.CheckBox chkboxPortRule;
        private System.Windows.Forms.CheckBox chkboxScanAge;
        private System.Windows.Forms.TextBox txtboxScanDays;
        private Infragistics.Win.Misc.UltraLabel ulblScanDays;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.TextBox txtboxeMASSurl;
        private Infragistics.Win.Misc.UltraLabel ulblemass;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Infragistics.Win.Misc.UltraLabel ulblFont;
        private Infragistics.Win.Misc.UltraButton ubtnViewFont;
        private Infragistics.Win.Misc.UltraButton ubtnFontAllOther;
        private Infragistics.Win.Misc.UltraButton ubtnGridFont;
    }
}
