namespace NessViewer
{
    partial class Form1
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Visit velrilio.example", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab21 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab22 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab23 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab24 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab25 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab26 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucFilesNessus1 = new NessViewer.ucFilesNessus();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucFilesHostname1 = new NessViewer.ucFilesHostname();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucFilesDescription1 = new NessViewer.ucFilesDescription();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uceMASSpoam1 = new NessViewer.uceMASSpoam();
            this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucTestplan1 = new NessViewer.ucTestplan();
            this.ultraTabPageControl18 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucRemediationPlan1 = new NessViewer.ucRemediationPlan();
            this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucTotals1 = new NessViewer.ucTotals();
            this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucScanInformation1 = new NessViewer.ucScanInformation();
            this.ultraTabPageControl21 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucScanStatus1 = new NessViewer.ucScanStatus();
            this.ultraTabPageControl22 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucTotalsByAsset1 = new NessViewer.ucTotalsByAsset();
            this.ultraTabPageControl23 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucPatchSummary1 = new NessViewer.ucPatchSummary();
            this.ultraTabPageControl24 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucIAVMsummary1 = new NessViewer.ucIAVMsummary();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucPOAM1 = new NessViewer.ucPOAM();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucdvl1 = new NessViewer.ucdvl();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uchardware1 = new NessViewer.uchardware();
            this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucGenerateReports1 = new NessViewer.ucGenerateReports();
            this.ultraTabPageControl25 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucScanHostInfocs1 = new NessViewer.ucScanHostInfocs();
            this.ultraTabPageControl26 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucReportsHTML1 = new NessViewer.ucReportsHTML();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucvulns1 = new NessViewer.ucvulns();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucview1 = new NessViewer.ucview();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucsoftware = new NessViewer.Ucsoftware();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucports1 = new NessViewer.Ucports();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucOptions1 = new NessViewer.ucOptions();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.lblVelriLio = new System.Windows.Forms.Label();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._Form1_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._Form1_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._Form1_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._Form1_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnScanStatus = new Infragistics.Win.Misc.UltraButton();
            this.ubtnTestPlan = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPOAM = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPluginStatus = new Infragistics.Win.Misc.UltraButton();
            this.ultraPeekPopup1 = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.ultraTabPageControl9.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.ultraTabPageControl15.SuspendLayout();
            this.ultraTabPageControl16.SuspendLayout();
            this.ultraTabPageControl18.SuspendLayout();
            this.ultraTabPageControl19.SuspendLayout();
            this.ultraTabPageControl20.SuspendLayout();
            this.ultraTabPageControl21.SuspendLayout();
            this.ultraTabPageControl22.SuspendLayout();
            this.ultraTabPageControl23.SuspendLayout();
            this.ultraTabPageControl24.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            this.ultraTabPageControl13.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.ultraTabPageControl17.SuspendLayout();
            this.ultraTabPageControl25.SuspendLayout();
            this.ultraTabPageControl26.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl4)).BeginInit();
            this.ultraTabControl4.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).BeginInit();
            this.ultraTabControl3.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPeekPopup1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.ucFilesNessus1);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(97, 1);
            this.ultraTabPageControl9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(1161, 640);
            // 
            // ucFilesNessus1
            // 
            this.ucFilesNessus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFilesNessus1.Location = new System.Drawing.Point(0, 0);
            this.ucFilesNessus1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucFilesNessus1.Name = "ucFilesNessus1";
            this.ucFilesNessus1.Size = new System.Drawing.Size(1161, 640);
            this.ucFilesNessus1.TabIndex = 0;
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.ucFilesHostname1);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(1161, 685);
            // 
            // ucFilesHostname1
            // 
            this.ucFilesHostname1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFilesHostname1.Location = new System.Drawing.Point(0, 0);
            this.ucFilesHostname1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucFilesHostname1.Name = "ucFilesHostname1";
            this.ucFilesHostname1.Size = new System.Drawing.Size(1161, 685);
            this.ucFilesHostname1.TabIndex = 0;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.ucFilesDescription1);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(1161, 685);
            // 
            // ucFilesDescription1
            // 
            this.ucFilesDescription1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFilesDescription1.Location = new System.Drawing.Point(0, 0);
            this.ucFilesDescription1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucFilesDescription1.Name = "ucFilesDescription1";
            this.ucFilesDescription1.Size = new System.Drawing.Size(1161, 685);
            this.ucFilesDescription1.TabIndex = 0;
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.uceMASSpoam1);
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(1161, 685);
            // 
            // uceMASSpoam1
            // 
            this.uceMASSpoam1.BackColor = System.Drawing.Color.SlateGray;
            this.uceMASSpoam1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uceMASSpoam1.Location = new System.Drawing.Point(0, 0);
            this.uceMASSpoam1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uceMASSpoam1.Name = "uceMASSpoam1";
            this.uceMASSpoam1.Size = new System.Drawing.Size(1161, 685);
            this.uceMASSpoam1.TabIndex = 0;
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.Controls.Add(this.ucTestplan1);
            this.ultraTabPageControl16.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.Size = new System.Drawing.Size(1161, 685);
            // 
            // ucTestplan1
            // 
            this.ucTestplan1.BackColor = System.Drawing.Color.SlateGray;
            this.ucTestplan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTestplan1.Location = new System.Drawing.Point(0, 0);
            this.ucTestplan1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucTestplan1.Name = "ucTestplan1";
            this.ucTestplan1.Size = new System.Drawing.Size(1161, 685);
            this.ucTestplan1.TabIndex = 0;
            // 
            // ultraTabPageControl18
            // 
            this.ultraTabPageControl18.Controls.Add(this.ucRemediationPlan1);
            this.ultraTabPageControl18.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl18.Name = "ultraTabPageControl18";
            this.ultraTabPageControl18.Size = new System.Drawing.Size(1161, 685);
            // 
            // ucRemediationPlan1
            // 
            this.ucRemediationPlan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRemediationPlan1.Location = new System.Drawing.Point(0, 0);
            this.ucRemediationPlan1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucRemediationPlan1.Name = "ucRemediationPlan1";
            this.ucRemediationPlan1.Size = new System.Drawing.Size(1161, 685);
            this.ucRemediationPlan1.TabIndex = 0;
            // 
            // ultraTabPageControl19
            // 
            this.ultraTabPageControl19.Controls.Add(this.ucTotals1);
            this.ultraTabPageControl19.Location = new System.Drawing.Point(93, 1);
            this.ultraTabPageControl19.Name = "ultraTabPageControl19";
            this.ultraTabPageControl19.Size = new System.Drawing.Size(1165, 640);
            // 
            // ucTotals1
            // 
            this.ucTotals1.BackColor = System.Drawing.Color.SlateGray;
            this.ucTotals1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTotals1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ucTotals1.Location = new System.Drawing.Point(0, 0);
            this.ucTotals1.Margin = new System.Windows.Forms.Padding(2);
            this.ucTotals1.Name = "ucTotals1";
            this.ucTotals1.Size = new System.Drawing.Size(1165, 640);
            this.ucTotals1.TabIndex = 0;
            // 
            // ultraTabPageControl20
            // 
            this.ultraTabPageControl20.Controls.Add(this.ucScanInformation1);
            this.ultraTabPageControl20.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl20.Name = "ultraTabPageControl20";
            this.ultraTabPageControl20.Size = new System.Drawing.Size(1165, 685);
            // 
            // ucScanInformation1
            // 
            this.ucScanInformation1.BackColor = System.Drawing.Color.SlateGray;
            this.ucScanInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucScanInformation1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ucScanInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucScanInformation1.Margin = new System.Windows.Forms.Padding(2);
            this.ucScanInformation1.Name = "ucScanInformation1";
            this.ucScanInformation1.Size = new System.Drawing.Size(1165, 685);
            this.ucScanInformation1.TabIndex = 0;
            // 
            // ultraTabPageControl21
            // 
            this.ultraTabPageControl21.Controls.Add(this.ucScanStatus1);
            this.ultraTabPageControl21.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl21.Name = "ultraTabPageControl21";
            this.ultraTabPageControl21.Size = new System.Drawing.Size(1165, 685);
            // 
            // ucScanStatus1
            // 
            this.ucScanStatus1.BackColor = System.Drawing.Color.SlateGray;
            this.ucScanStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucScanStatus1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ucScanStatus1.Location = new System.Drawing.Point(0, 0);
            this.ucScanStatus1.Margin = new System.Windows.Forms.Padding(2);
            this.ucScanStatus1.Name = "ucScanStatus1";
            this.ucScanStatus1.Size = new System.Drawing.Size(1165, 685);
            this.ucScanStatus1.TabIndex = 0;
            // 
            // ultraTabPageControl22
            // 
            this.ultraTabPageControl22.Controls.Add(this.ucTotalsByAsset1);
            this.ultraTabPageControl22.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl22.Name = "ultraTabPageControl22";
            this.ultraTabPageControl22.Size = new System.Drawing.Size(1165, 685);
            // 
            // ucTotalsByAsset1
            // 
            this.ucTotalsByAsset1.BackColor = System.Drawing.Color.SlateGray;
            this.ucTotalsByAsset1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTotalsByAsset1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ucTotalsByAsset1.Location = new System.Drawing.Point(0, 0);
            this.ucTotalsByAsset1.Margin = new System.Windows.Forms.Padding(2);
            this.ucTotalsByAsset1.Name = "ucTotalsByAsset1";
            this.ucTotalsByAsset1.Size = new System.Drawing.Size(1165, 685);
            this.ucTotalsByAsset1.TabIndex = 0;
            // 
            // ultraTabPageControl23
            // 
            this.ultraTabPageControl23.Controls.Add(this.ucPatchSummary1);
            this.ultraTabPageControl23.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl23.Name = "ultraTabPageControl23";
            this.ultraTabPageControl23.Size = new System.Drawing.Size(1165, 685);
            // 
            // ucPatchSummary1
            // 
            this.ucPatchSummary1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPatchSummary1.Location = new System.Drawing.Point(0, 0);
            this.ucPatchSummary1.Margin = new System.Windows.Forms.Padding(2);
            this.ucPatchSummary1.Name = "ucPatchSummary1";
            this.ucPatchSummary1.Size = new System.Drawing.Size(1165, 685);
            this.ucPatchSummary1.TabIndex = 0;
            // 
            // ultraTabPageControl24
            // 
            this.ultraTabPageControl24.Controls.Add(this.ucIAVMsummary1);
            this.ultraTabPageControl24.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl24.Name = "ultraTabPageControl24";
            this.ultraTabPageControl24.Size = new System.Drawing.Size(1165, 685);
            // 
            // ucIAVMsummary1
            // 
            this.ucIAVMsummary1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIAVMsummary1.Location = new System.Drawing.Point(0, 0);
            this.ucIAVMsummary1.Margin = new System.Windows.Forms.Padding(2);
            this.ucIAVMsummary1.Name = "ucIAVMsummary1";
            this.ucIAVMsummary1.Size = new System.Drawing.Size(1165, 685);
            this.ucIAVMsummary1.TabIndex = 0;
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.ucPOAM1);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(92, 1);
            this.ultraTabPageControl12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(1166, 640);
            // 
            // ucPOAM1
            // 
            this.ucPOAM1.BackColor = System.Drawing.Color.SlateGray;
            this.ucPOAM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPOAM1.Location = new System.Drawing.Point(0, 0);
            this.ucPOAM1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucPOAM1.Name = "ucPOAM1";
            this.ucPOAM1.Size = new System.Drawing.Size(1166, 640);
            this.ucPOAM1.TabIndex = 0;
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.ucdvl1);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(1166, 685);
            // 
            // ucdvl1
            // 
            this.ucdvl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(44)))), ((int)(((byte)(67)))));
            this.ucdvl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucdvl1.Location = new System.Drawing.Point(0, 0);
            this.ucdvl1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucdvl1.Name = "ucdvl1";
            this.ucdvl1.Size = new System.Drawing.Size(1166, 685);
            this.ucdvl1.TabIndex = 0;
            this.ucdvl1.Ucv = null;
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.uchardware1);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(1166, 685);
            // 
            // uchardware1
            // 
            this.uchardware1.BackColor = System.Drawing.Color.SlateGray;
            this.uchardware1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uchardware1.Location = new System.Drawing.Point(0, 0);
            this.uchardware1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.uchardware1.Name = "uchardware1";
            this.uchardware1.Size = new System.Drawing.Size(1166, 685);
            this.uchardware1.TabIndex = 0;
            // 
            // ultraTabPageControl17
            // 
            this.ultraTabPageControl17.Controls.Add(this.ucGenerateReports1);
            this.ultraTabPageControl17.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.ultraTabPageControl17.Size = new System.Drawing.Size(1166, 685);
            // 
            // ucGenerateReports1
            // 
            this.ucGenerateReports1.BackColor = System.Drawing.Color.SlateGray;
            this.ucGenerateReports1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGenerateReports1.Location = new System.Drawing.Point(0, 0);
            this.ucGenerateReports1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucGenerateReports1.Name = "ucGenerateReports1";
            this.ucGenerateReports1.Size = new System.Drawing.Size(1166, 685);
            this.ucGenerateReports1.TabIndex = 0;
            // 
            // ultraTabPageControl25
            // 
            this.ultraTabPageControl25.Controls.Add(this.ucScanHostInfocs1);
            this.ultraTabPageControl25.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl25.Name = "ultraTabPageControl25";
            this.ultraTabPageControl25.Size = new System.Drawing.Size(1166, 685);
            // 
            // ucScanHostInfocs1
            // 
            this.ucScanHostInfocs1.BackColor = System.Drawing.Color.SlateGray;
            this.ucScanHostInfocs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucScanHostInfocs1.Location = new System.Drawing.Point(0, 0);
            this.ucScanHostInfocs1.Name = "ucScanHostInfocs1";
            this.ucScanHostInfocs1.Size = new System.Drawing.Size(1166, 685);
            this.ucScanHostInfocs1.TabIndex = 0;
            // 
            // ultraTabPageControl26
            // 
            this.ultraTabPageControl26.Controls.Add(this.ucReportsHTML1);
            this.ultraTabPageControl26.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl26.Name = "ultraTabPageControl26";
            this.ultraTabPageControl26.Size = new System.Drawing.Size(1166, 685);
            // 
            // ucReportsHTML1
            // 
            this.ucReportsHTML1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(44)))), ((int)(((byte)(67)))));
            this.ucReportsHTML1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucReportsHTML1.Location = new System.Drawing.Point(0, 0);
            this.ucReportsHTML1.Name = "ucReportsHTML1";
            this.ucReportsHTML1.Size = new System.Drawing.Size(1166, 685);
            this.ucReportsHTML1.TabIndex = 0;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraTabControl2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1259, 642);
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl10);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl11);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl15);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl16);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl18);
            this.ultraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(1259, 642);
            this.ultraTabControl2.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl2.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraTabControl2.TabIndex = 0;
            this.ultraTabControl2.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab1.TabPage = this.ultraTabPageControl9;
            ultraTab1.Text = ".NESSUS";
            ultraTab2.TabPage = this.ultraTabPageControl10;
            ultraTab2.Text = "Hostname";
            ultraTab3.TabPage = this.ultraTabPageControl11;
            ultraTab3.Text = "Description";
            ultraTab4.TabPage = this.ultraTabPageControl15;
            ultraTab4.Text = "eMASS POA&&M";
            ultraTab5.TabPage = this.ultraTabPageControl16;
            ultraTab5.Text = "Testplan";
            ultraTab6.TabPage = this.ultraTabPageControl18;
            ultraTab6.Text = "Remediation Plan";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.ultraTabControl2.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.ultraTabControl2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(1161, 640);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraTabControl4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1259, 642);
            // 
            // ultraTabControl4
            // 
            this.ultraTabControl4.Controls.Add(this.ultraTabSharedControlsPage4);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl19);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl20);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl21);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl22);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl23);
            this.ultraTabControl4.Controls.Add(this.ultraTabPageControl24);
            this.ultraTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl4.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl4.Name = "ultraTabControl4";
            this.ultraTabControl4.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.ultraTabControl4.Size = new System.Drawing.Size(1259, 642);
            this.ultraTabControl4.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl4.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraTabControl4.TabIndex = 0;
            this.ultraTabControl4.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab7.TabPage = this.ultraTabPageControl19;
            ultraTab7.Text = "Totals";
            ultraTab8.TabPage = this.ultraTabPageControl20;
            ultraTab8.Text = "Scan Information";
            ultraTab9.TabPage = this.ultraTabPageControl21;
            ultraTab9.Text = "Scan Status";
            ultraTab10.TabPage = this.ultraTabPageControl22;
            ultraTab10.Text = "Totals by Asset";
            ultraTab11.TabPage = this.ultraTabPageControl23;
            ultraTab11.Text = "Patch Summary";
            ultraTab12.TabPage = this.ultraTabPageControl24;
            ultraTab12.Text = "IAVM Summary";
            this.ultraTabControl4.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12});
            this.ultraTabControl4.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.ultraTabControl4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(1165, 640);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ucvulns1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1259, 642);
            // 
            // ucvulns1
            // 
            this.ucvulns1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(44)))), ((int)(((byte)(67)))));
            this.ucvulns1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucvulns1.Location = new System.Drawing.Point(0, 0);
            this.ucvulns1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucvulns1.Name = "ucvulns1";
            this.ucvulns1.Size = new System.Drawing.Size(1259, 642);
            this.ucvulns1.TabIndex = 0;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ucview1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1259, 642);
            // 
            // ucview1
            // 
            this.ucview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucview1.Location = new System.Drawing.Point(0, 0);
            this.ucview1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucview1.Name = "ucview1";
            this.ucview1.Size = new System.Drawing.Size(1259, 642);
            this.ucview1.TabIndex = 0;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ucsoftware);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1259, 642);
            // 
            // ucsoftware
            // 
            this.ucsoftware.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(44)))), ((int)(((byte)(67)))));
            this.ucsoftware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucsoftware.Location = new System.Drawing.Point(0, 0);
            this.ucsoftware.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucsoftware.Name = "ucsoftware";
            this.ucsoftware.Size = new System.Drawing.Size(1259, 642);
            this.ucsoftware.TabIndex = 0;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ucports1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1259, 642);
            // 
            // ucports1
            // 
            this.ucports1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucports1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(44)))), ((int)(((byte)(67)))));
            this.ucports1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucports1.Location = new System.Drawing.Point(0, 0);
            this.ucports1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucports1.Name = "ucports1";
            this.ucports1.Size = new System.Drawing.Size(1259, 642);
            this.ucports1.TabIndex = 0;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ultraTabControl3);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1259, 642);
            // 
            // ultraTabControl3
            // 
            this.ultraTabControl3.Controls.Add(this.ultraTabSharedControlsPage3);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl12);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl13);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl14);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl17);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl25);
            this.ultraTabControl3.Controls.Add(this.ultraTabPageControl26);
            this.ultraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabControl3.Name = "ultraTabControl3";
            this.ultraTabControl3.SharedControlsPage = this.ultraTabSharedControlsPage3;
            this.ultraTabControl3.Size = new System.Drawing.Size(1259, 642);
            this.ultraTabControl3.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl3.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraTabControl3.TabIndex = 0;
            this.ultraTabControl3.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab13.TabPage = this.ultraTabPageControl12;
            ultraTab13.Text = "POA&&M";
            ultraTab14.TabPage = this.ultraTabPageControl13;
            ultraTab14.Text = "DVL";
            ultraTab15.TabPage = this.ultraTabPageControl14;
            ultraTab15.Text = "Hardware";
            ultraTab16.TabPage = this.ultraTabPageControl17;
            ultraTab16.Text = "Generate Report";
            ultraTab17.TabPage = this.ultraTabPageControl25;
            ultraTab17.Text = "Host Info";
            ultraTab18.TabPage = this.ultraTabPageControl26;
            ultraTab18.Text = "HTML";
            this.ultraTabControl3.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab13,
            ultraTab14,
            ultraTab15,
            ultraTab16,
            ultraTab17,
            ultraTab18});
            this.ultraTabControl3.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.ultraTabControl3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(1166, 640);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.ucOptions1);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(61, 1);
            this.ultraTabPageControl8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(1150, 677);
            // 
            // ucOptions1
            // 
            this.ucOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOptions1.Location = new System.Drawing.Point(0, 0);
            this.ucOptions1.Name = "ucOptions1";
            this.ucOptions1.Size = new System.Drawing.Size(1150, 677);
            this.ucOptions1.TabIndex = 0;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2007;
            this.ultraToolTipManager1.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.Formatted;
            // 
            // lblVelriLio
            // 
            this.lblVelriLio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVelriLio.Image = global::NessViewer.Properties.Resources.velrilio;
            this.lblVelriLio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVelriLio.Location = new System.Drawing.Point(8, 1);
            this.lblVelriLio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVelriLio.Name = "lblVelriLio";
            this.lblVelriLio.Size = new System.Drawing.Size(168, 34);
            this.lblVelriLio.TabIndex = 15;
            ultraToolTipInfo1.ToolTipText = "Visit velrilio.example";
            this.ultraToolTipManager1.SetUltraToolTip(this.lblVelriLio, ultraToolTipInfo1);
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            this.ultraFormManager1.FormStyleSettings.Caption = "";
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "Segoe UI";
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.ImageBackground = global::NessViewer.Properties.Resources.nessviewerlogosmall;
            appearance1.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Client;
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance1.TextHAlignAsString = "Right";
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance = appearance1;
            appearance2.FontData.Name = "Calibri";
            this.ultraFormManager1.FormStyleSettings.DefaultCaptionButtonsAppearances.CloseButtonAppearances.Appearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.ForeColor = System.Drawing.Color.White;
            this.ultraFormManager1.FormStyleSettings.DefaultCaptionButtonsAppearances.CloseButtonAppearances.HotTrackAppearance = appearance3;
            appearance4.ForeColor = System.Drawing.Color.White;
            this.ultraFormManager1.FormStyleSettings.DefaultCaptionButtonsAppearances.DefaultButtonAppearances.Appearance = appearance4;
            // 
            // _Form1_UltraFormManager_Dock_Area_Left
            // 
            this._Form1_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._Form1_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._Form1_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._Form1_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._Form1_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._Form1_UltraFormManager_Dock_Area_Left.Name = "_Form1_UltraFormManager_Dock_Area_Left";
            this._Form1_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 702);
            // 
            // _Form1_UltraFormManager_Dock_Area_Right
            // 
            this._Form1_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._Form1_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._Form1_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._Form1_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(1220, 32);
            this._Form1_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._Form1_UltraFormManager_Dock_Area_Right.Name = "_Form1_UltraFormManager_Dock_Area_Right";
            this._Form1_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 702);
            // 
            // _Form1_UltraFormManager_Dock_Area_Top
            // 
            this._Form1_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._Form1_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._Form1_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Form1_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._Form1_UltraFormManager_Dock_Area_Top.Name = "_Form1_UltraFormManager_Dock_Area_Top";
            this._Form1_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(1228, 32);
            // 
            // _Form1_UltraFormManager_Dock_Area_Bottom
            // 
            this._Form1_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._Form1_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._Form1_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._Form1_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 734);
            this._Form1_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._Form1_UltraFormManager_Dock_Area_Bottom.Name = "_Form1_UltraFormManager_Dock_Area_Bottom";
            this._Form1_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(1228, 8);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.ImageSize = new System.Drawing.Size(32, 32);
            this.ultraTabControl1.Location = new System.Drawing.Point(8, 55);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabControl1.MinTabWidth = 60;
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.ShowToolTips = false;
            this.ultraTabControl1.Size = new System.Drawing.Size(1212, 679);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl1.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraTabControl1.TabIndex = 10;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            appearance5.Image = global::NessViewer.Properties.Resources.fileswhite;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraTab19.Appearance = appearance5;
            ultraTab19.TabPage = this.ultraTabPageControl1;
            ultraTab19.Text = "";
            ultraTab19.ToolTipText = "Files";
            appearance6.Image = global::NessViewer.Properties.Resources.dashboardwhite;
            appearance6.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraTab20.Appearance = appearance6;
            ultraTab20.TabPage = this.ultraTabPageControl2;
            ultraTab20.Text = "";
            ultraTab20.ToolTipText = "Dashboard";
            appearance7.Image = global::NessViewer.Properties.Resources.analyzewhite;
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraTab21.Appearance = appearance7;
            ultraTab21.TabPage = this.ultraTabPageControl3;
            ultraTab21.Text = "";
            ultraTab21.ToolTipText = "Analyze";
            appearance8.Image = global::NessViewer.Properties.Resources.viewwhite;
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraTab22.Appearance = appearance8;
            ultraTab22.TabPage = this.ultraTabPageControl4;
            ultraTab22.Text = "";
            ultraTab22.ToolTipText = "View";
            appearance9.Image = global::NessViewer.Properties.Resources.softwarewhite;
            appearance9.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraTab23.Appearance = appearance9;
            ultraTab23.TabPage = this.ultraTabPageControl5;
            ultraTab23.Text = "";
            ultraTab23.ToolTipText = "Software";
            appearance10.Image = global::NessViewer.Properties.Resources.portsmall;
            appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraTab24.Appearance = appearance10;
            ultraTab24.TabPage = this.ultraTabPageControl6;
            ultraTab24.Text = "";
            ultraTab24.ToolTipText = "Ports";
            appearance11.Image = global::NessViewer.Properties.Resources.reportwhite;
            appearance11.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraTab25.Appearance = appearance11;
            ultraTab25.TabPage = this.ultraTabPageControl7;
            ultraTab25.Text = "";
            ultraTab25.ToolTipText = "Reports";
            appearance12.Image = global::NessViewer.Properties.Resources.optionswhite;
            appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraTab26.Appearance = appearance12;
            ultraTab26.TabPage = this.ultraTabPageControl8;
            ultraTab26.Text = "";
            ultraTab26.ToolTipText = "Options";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab19,
            ultraTab20,
            ultraTab21,
            ultraTab22,
            ultraTab23,
            ultraTab24,
            ultraTab25,
            ultraTab26});
            this.ultraTabControl1.TabSize = new System.Drawing.Size(0, 60);
            this.ultraTabControl1.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.ultraTabControl1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            this.ultraTabControl1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ultraTabControl1_MouseEnterElement);
            this.ultraTabControl1.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ultraTabControl1_MouseLeaveElement);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1150, 677);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ubtnScanStatus);
            this.flowLayoutPanel1.Controls.Add(this.ubtnTestPlan);
            this.flowLayoutPanel1.Controls.Add(this.ubtnPOAM);
            this.flowLayoutPanel1.Controls.Add(this.ubtnPluginStatus);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(8, 32);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1212, 23);
            this.flowLayoutPanel1.TabIndex = 20;
            // 
            // ubtnScanStatus
            // 
            this.ubtnScanStatus.Location = new System.Drawing.Point(60, 0);
            this.ubtnScanStatus.Margin = new System.Windows.Forms.Padding(60, 0, 0, 0);
            this.ubtnScanStatus.Name = "ubtnScanStatus";
            this.ubtnScanStatus.Size = new System.Drawing.Size(75, 23);
            this.ubtnScanStatus.TabIndex = 0;
            this.ubtnScanStatus.Text = "SCAN STATUS";
            this.ubtnScanStatus.Click += new System.EventHandler(this.ubtnScanStatus_Click);
            // 
            // ubtnTestPlan
            // 
            this.ubtnTestPlan.Location = new System.Drawing.Point(135, 0);
            this.ubtnTestPlan.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnTestPlan.Name = "ubtnTestPlan";
            this.ubtnTestPlan.Size = new System.Drawing.Size(75, 23);
            this.ubtnTestPlan.TabIndex = 1;
            this.ubtnTestPlan.Text = "TESTPLAN";
            this.ubtnTestPlan.Click += new System.EventHandler(this.ubtnTestPlan_Click);
            // 
            // ubtnPOAM
            // 
            this.ubtnPOAM.Location = new System.Drawing.Point(210, 0);
            this.ubtnPOAM.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnPOAM.Name = "ubtnPOAM";
            this.ubtnPOAM.Size = new System.Drawing.Size(75, 23);
            this.ubtnPOAM.TabIndex = 2;
            this.ubtnPOAM.Text = "POA&&M";
            this.ubtnPOAM.Click += new System.EventHandler(this.ubtnPOAM_Click);
            // 
            // ubtnPluginStatus
            // 
            this.ubtnPluginStatus.Location = new System.Drawing.Point(285, 0);
            this.ubtnPluginStatus.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnPluginStatus.Name = "ubtnPluginStatus";
            this.ubtnPluginStatus.Size = new System.Drawing.Size(85, 23);
            this.ubtnPluginStatus.TabIndex = 3;
            this.ubtnPluginStatus.Text = "PLUGIN STATUS";
            this.ubtnPluginStatus.Click += new System.EventHandler(this.ubtnPluginStatus_Click);
            // 
            // ultraPeekPopup1
            // 
            this.ultraPeekPopup1.Caption = null;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1228, 742);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lblVelriLio);
            this.Controls.Add(this._Form1_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._Form1_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._Form1_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._Form1_UltraFormManager_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl10.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.ultraTabPageControl15.ResumeLayout(false);
            this.ultraTabPageControl16.ResumeLayout(false);
            this.ultraTabPageControl18.ResumeLayout(false);
            this.ultraTabPageControl19.ResumeLayout(false);
            this.ultraTabPageControl20.ResumeLayout(false);
            this.ultraTabPageControl21.ResumeLayout(false);
            this.ultraTabPageControl22.ResumeLayout(false);
            this.ultraTabPageControl23.ResumeLayout(false);
            this.ultraTabPageControl24.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            this.ultraTabPageControl13.ResumeLayout(false);
            this.ultraTabPageControl14.ResumeLayout(false);
            this.ultraTabPageControl17.ResumeLayout(false);
            this.ultraTabPageControl25.ResumeLayout(false);
            this.ultraTabPageControl26.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl4)).EndInit();
            this.ultraTabControl4.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl3)).EndInit();
            this.ultraTabControl3.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraPeekPopup1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _Form1_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _Form1_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _Form1_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _Form1_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Ucports ucports1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private ucFilesNessus ucFilesNessus1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private System.Windows.Forms.Label lblVelriLio;
        private ucview ucview1;
        private Ucsoftware ucsoftware;
        private ucvulns ucvulns1;
        private ucFilesHostname ucFilesHostname1;
        private ucFilesDescription ucFilesDescription1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private ucdvl ucdvl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private uchardware uchardware1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        private uceMASSpoam uceMASSpoam1;
        private ucPOAM ucPOAM1;
        private ucTestplan ucTestplan1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
        private ucGenerateReports ucGenerateReports1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl18;
        private ucRemediationPlan ucRemediationPlan1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl19;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl20;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl21;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl22;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl23;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl24;
        private ucTotals ucTotals1;
        private ucScanInformation ucScanInformation1;
        private ucScanStatus ucScanStatus1;
        private ucTotalsByAsset ucTotalsByAsset1;
        private ucPatchSummary ucPatchSummary1;
        private ucIAVMsummary ucIAVMsummary1;
        private ucOptions ucOptions1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton ubtnScanStatus;
        private Infragistics.Win.Misc.UltraButton ubtnTestPlan;
        private Infragistics.Win.Misc.UltraButton ubtnPOAM;
        private Infragistics.Win.Misc.UltraButton ubtnPluginStatus;
        private Infragistics.Win.Misc.UltraPeekPopup ultraPeekPopup1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl25;
        private ucScanHostInfocs ucScanHostInfocs1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl26;
        private ucReportsHTML ucReportsHTML1;
    }
}
