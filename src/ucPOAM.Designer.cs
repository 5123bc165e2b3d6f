using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace NessViewer
{
    partial class ucPOAM
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint74 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint50 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint54 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint52 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint192 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint242 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance67025 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint106 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint168 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint202 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint286 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint324 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance67002 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level");
            Infragistics.Win.Appearance appearance67003 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67012 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67013 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67014 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67015 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67016 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67017 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67018 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67019 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67020 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67021 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint360 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Level");
            Infragistics.Win.Appearance appearance67024 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint364 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance67036 = new Infragistics.Win.Appearance();
            this.ugPOAM = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnHelpExport = new Infragistics.Win.Misc.UltraButton();
            this.chkboxControltoAP = new System.Windows.Forms.CheckBox();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel4 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.utxteRecommendation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblRecommendation = new Infragistics.Win.Misc.UltraLabel();
            this.utxteThreatDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblThreatDescription = new Infragistics.Win.Misc.UltraLabel();
            this.ulblClassification = new Infragistics.Win.Misc.UltraLabel();
            this.utxteClassification = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxtePredisposing = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uchkeAddComments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uchkeAddDetails = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uchkeUseVulnID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulblPredisposing = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel3 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ucmboRAsevVeryHigh = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ulblRAVrelevanceVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRArelevanceVeryHigh = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRAVimpactVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRAimpactVeryHigh = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRAVresidualVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRAresidualVeryHigh = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRAVseverityVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboRAresidualCatI = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAimpactCatI = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAresidualCatIII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAresidualCatII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAimpactCatIII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAimpactCatII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRArelevanceCatIII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRArelevanceCatII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRArelevanceCatI = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAsevCatIII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAsevCatII = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucmboRAsevCatI = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblRAVseverity = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVresidualCATIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVresidualCATII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVresidualCATI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVimpactCATI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVimpactCATIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVimpactCATII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVresidual = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVimpact = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVrelevanceCATIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVrelevanceCATII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVrelevanceCATI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVseverityCATIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVseverityCATII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVseverityCATI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRAVrelevance = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel5 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.utxteMilestoneDateVeryHigh = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateVeryHighDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteDateVeryHigh = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateVeryHighDate = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMilestoneDateVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateVeryHigh = new Infragistics.Win.Misc.UltraLabel();
            this.utxteMilestoneDateCatIIIDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateCatIIDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateCatIDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMilestoneDateII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMilestoneDateI = new Infragistics.Win.Misc.UltraLabel();
            this.utxteMilestoneDateCatIII = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateCatIII = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDateCatII = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateCatII = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteDateCatI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteMilestoneDateCatI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteDateCatIII = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDateCatI = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMilestoneDateCatII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateCatII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateCatIII = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMilestoneDateCatI = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridBagLayoutPanel2 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.utxteMilestoneDateDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDateDate = new Infragistics.Win.Misc.UltraLabel();
            this.uceMilestoneDatesSev = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDatesSev = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.utxteMilestoneDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblMilestoneDate = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCompDate = new Infragistics.Win.Misc.UltraLabel();
            this.utxteCompDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteValOffice = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteValResources = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblValResources = new Infragistics.Win.Misc.UltraLabel();
            this.ulblValOfficeOrg = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.utxteExportedBy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteSecCosts = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteOMBprojID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSecurityCosts = new Infragistics.Win.Misc.UltraLabel();
            this.ulblOMB = new Infragistics.Win.Misc.UltraLabel();
            this.utxtePOCemail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxtePOCphone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxtePOCName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblPOCemail = new Infragistics.Win.Misc.UltraLabel();
            this.ulblPOCPhone = new Infragistics.Win.Misc.UltraLabel();
            this.ulblPOCName = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSystemType = new Infragistics.Win.Misc.UltraLabel();
            this.utxteSystemType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteDoDReg = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDoDReg = new Infragistics.Win.Misc.UltraLabel();
            this.utxteSystemProj = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxteDoDComponent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSysProj = new Infragistics.Win.Misc.UltraLabel();
            this.utxteDateExported = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDoDComp = new Infragistics.Win.Misc.UltraLabel();
            this.ulblExportedBy = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDateExported = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ultraGridExcelExporter2 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugPOAM)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel4)).BeginInit();
            this.ultraGridBagLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteRecommendation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteThreatDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteClassification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePredisposing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkeAddComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkeAddDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkeUseVulnID)).BeginInit();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel3)).BeginInit();
            this.ultraGridBagLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAresidualCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAimpactCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRArelevanceCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboRAsevCatI)).BeginInit();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel5)).BeginInit();
            this.ultraGridBagLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateVeryHighDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateVeryHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIIIDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIIDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateCatI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateCatIII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel2)).BeginInit();
            this.ultraGridBagLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMilestoneDatesSev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDatesSev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteMilestoneDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteCompDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteValResources)).BeginInit();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxteExportedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSecCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteOMBprojID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePOCemail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePOCphone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxtePOCName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSystemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDoDReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteSystemProj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDoDComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxteDateExported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDropDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // ugPOAM
            // 
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugPOAM.DisplayLayout.Appearance = appearance65;
            this.ugPOAM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugPOAM.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance76.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance76.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance76.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.GroupByBox.Appearance = appearance76;
            appearance77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPOAM.DisplayLayout.GroupByBox.BandLabelAppearance = appearance77;
            this.ugPOAM.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance78.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance78.BackColor2 = System.Drawing.SystemColors.Control;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance78.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugPOAM.DisplayLayout.GroupByBox.PromptAppearance = appearance78;
            this.ugPOAM.DisplayLayout.MaxColScrollRegions = 1;
            this.ugPOAM.DisplayLayout.MaxRowScrollRegions = 1;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugPOAM.DisplayLayout.Override.ActiveCellAppearance = appearance79;
            appearance82.BackColor = System.Drawing.SystemColors.Highlight;
            appearance82.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugPOAM.DisplayLayout.Override.ActiveRowAppearance = appearance82;
            this.ugPOAM.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugPOAM.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.Override.CardAreaAppearance = appearance63;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            appearance64.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugPOAM.DisplayLayout.Override.CellAppearance = appearance64;
            this.ugPOAM.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugPOAM.DisplayLayout.Override.CellPadding = 0;
            appearance66.BackColor = System.Drawing.SystemColors.Control;
            appearance66.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance66.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance66.BorderColor = System.Drawing.SystemColors.Window;
            this.ugPOAM.DisplayLayout.Override.GroupByRowAppearance = appearance66;
            appearance67.TextHAlignAsString = "Left";
            this.ugPOAM.DisplayLayout.Override.HeaderAppearance = appearance67;
            this.ugPOAM.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugPOAM.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            appearance72.BorderColor = System.Drawing.Color.Silver;
            this.ugPOAM.DisplayLayout.Override.RowAppearance = appearance72;
            this.ugPOAM.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance73.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugPOAM.DisplayLayout.Override.TemplateAddRowAppearance = appearance73;
            this.ugPOAM.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugPOAM.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugPOAM.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugPOAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPOAM.Location = new System.Drawing.Point(0, 174);
            this.ugPOAM.Name = "ugPOAM";
            this.ugPOAM.Size = new System.Drawing.Size(941, 554);
            this.ugPOAM.TabIndex = 23;
            this.ugPOAM.Text = "ultraGrid1";
            this.ugPOAM.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugPOAM_InitializeLayout);
            this.ugPOAM.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugPOAM_BeforeCellUpdate);
            this.ugPOAM.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugPOAM_DoubleClickCell);
            this.ugPOAM.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugPOAM_AfterRowFilterChanged);
            // 
            // ubtnExportExcel
            // 
            this.ubtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance57.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance57.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnExportExcel.Appearance = appearance57;
            this.ubtnExportExcel.AutoSize = true;
            this.ubtnExportExcel.ImageSize = new System.Drawing.Size(28, 28);
            this.ubtnExportExcel.Location = new System.Drawing.Point(20, 10);
            this.ubtnExportExcel.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            this.ubtnExportExcel.Name = "ubtnExportExcel";
            this.ubtnExportExcel.Size = new System.Drawing.Size(90, 24);
            this.ubtnExportExcel.TabIndex = 24;
            this.ubtnExportExcel.Text = "Export to Excel";
            this.ubtnExportExcel.Click += new System.EventHandler(this.ubtnExportExcel_Click);
            // 
            // ultraGridExcelExporter1
            // 
            this.ultraGridExcelExporter1.CellExporting += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportingEventHandler(this.ultraGridExcelExporter1_CellExporting);
            this.ultraGridExcelExporter1.ExportStarted += new Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventHandler(this.ultraGridExcelExporter1_ExportStarted);
            // 
            // ulblTitle
            // 
            this.ulblTitle.AutoSize = true;
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Size = new System.Drawing.Size(941, 14);
            this.ulblTitle.TabIndex = 28;
            this.ulblTitle.Text = "eMASS POA&&M (Navy Format)";
            this.ulblTitle.UseAppStyling = false;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            this.ultraPanel1.AutoSize = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugPOAM);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBox4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBox3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBox2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraDropDown1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblTitle);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(941, 728);
            this.ultraPanel1.TabIndex = 29;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.ubtnExportExcel);
            this.flowLayoutPanel2.Controls.Add(this.ubtnHelpExport);
            this.flowLayoutPanel2.Controls.Add(this.chkboxControltoAP);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 130);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(941, 44);
            this.flowLayoutPanel2.TabIndex = 30;
            // 
            // ubtnHelpExport
            // 
            this.ubtnHelpExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance59.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance59.FontData.Name = "Webdings";
            appearance59.TextHAlignAsString = "Center";
            appearance59.TextVAlignAsString = "Middle";
            this.ubtnHelpExport.Appearance = appearance59;
            this.ubtnHelpExport.AutoSize = true;
            this.ubtnHelpExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ubtnHelpExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnHelpExport.Location = new System.Drawing.Point(110, 10);
            this.ubtnHelpExport.Margin = new System.Windows.Forms.Padding(0, 10, 3, 3);
            this.ubtnHelpExport.Name = "ubtnHelpExport";
            this.ubtnHelpExport.ShowFocusRect = false;
            this.ubtnHelpExport.ShowOutline = false;
            this.ubtnHelpExport.Size = new System.Drawing.Size(24, 20);
            this.ubtnHelpExport.TabIndex = 31;
            this.ubtnHelpExport.Text = "i";
            this.ubtnHelpExport.UseAppStyling = false;
            this.ubtnHelpExport.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtnHelpExport.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtnHelpExport.Click += new System.EventHandler(this.ubtnHelpExport_Click);
            // 
            // chkboxControltoAP
            // 
            this.chkboxControltoAP.AutoSize = true;
            this.chkboxControltoAP.Location = new System.Drawing.Point(157, 10);
            this.chkboxControltoAP.Margin = new System.Windows.Forms.Padding(20, 10, 10, 2);
            this.chkboxControltoAP.Name = "chkboxControltoAP";
            this.chkboxControltoAP.Size = new System.Drawing.Size(147, 17);
            this.chkboxControltoAP.TabIndex = 32;
            this.chkboxControltoAP.Text = "Use AP instead of Control";
            this.chkboxControltoAP.UseVisualStyleBackColor = true;
            this.chkboxControltoAP.CheckedChanged += new System.EventHandler(this.chkboxControltoAP_CheckedChanged);
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox4.Expanded = false;
            this.ultraExpandableGroupBox4.ExpandedSize = new System.Drawing.Size(941, 190);
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(0, 109);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(941, 21);
            this.ultraExpandableGroupBox4.TabIndex = 36;
            this.ultraExpandableGroupBox4.Text = "Advanced Options";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.AutoSize = true;
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.ultraGridBagLayoutPanel4);
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(830, 168);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel4.Visible = false;
            // 
            // ultraGridBagLayoutPanel4
            // 
            this.ultraGridBagLayoutPanel4.AutoSize = true;
            this.ultraGridBagLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ultraGridBagLayoutPanel4.Controls.Add(this.utxteRecommendation);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblRecommendation);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.utxteThreatDescription);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblThreatDescription);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblClassification);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.utxteClassification);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.utxtePredisposing);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.uchkeAddComments);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.uchkeAddDetails);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.uchkeUseVulnID);
            this.ultraGridBagLayoutPanel4.Controls.Add(this.ulblPredisposing);
            this.ultraGridBagLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBagLayoutPanel4.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel4.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBagLayoutPanel4.Name = "ultraGridBagLayoutPanel4";
            this.ultraGridBagLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ultraGridBagLayoutPanel4.Size = new System.Drawing.Size(830, 168);
            this.ultraGridBagLayoutPanel4.TabIndex = 0;
            // 
            // utxteRecommendation
            // 
            gridBagConstraint74.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint74.Insets.Top = 5;
            gridBagConstraint74.OriginX = 1;
            gridBagConstraint74.OriginY = 4;
            gridBagConstraint74.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.utxteRecommendation, gridBagConstraint74);
            this.utxteRecommendation.Location = new System.Drawing.Point(237, 137);
            this.utxteRecommendation.Multiline = true;
            this.utxteRecommendation.Name = "utxteRecommendation";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.utxteRecommendation, new System.Drawing.Size(570, 19));
            this.utxteRecommendation.Size = new System.Drawing.Size(583, 26);
            this.utxteRecommendation.TabIndex = 58;
            this.utxteRecommendation.ValueChanged += new System.EventHandler(this.utxteRecommendation_ValueChanged);
            // 
            // ulblRecommendation
            // 
            appearance80.TextVAlignAsString = "Middle";
            this.ulblRecommendation.Appearance = appearance80;
            this.ulblRecommendation.AutoSize = true;
            gridBagConstraint50.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint50.OriginX = 0;
            gridBagConstraint50.OriginY = 4;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblRecommendation, gridBagConstraint50);
            this.ulblRecommendation.Location = new System.Drawing.Point(10, 132);
            this.ulblRecommendation.Name = "ulblRecommendation";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblRecommendation, new System.Drawing.Size(222, 13));
            this.ulblRecommendation.Size = new System.Drawing.Size(96, 14);
            this.ulblRecommendation.TabIndex = 57;
            this.ulblRecommendation.Text = "Recommendation:";
            // 
            // utxteThreatDescription
            // 
            gridBagConstraint54.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint54.Insets.Bottom = 5;
            gridBagConstraint54.Insets.Top = 5;
            gridBagConstraint54.OriginX = 1;
            gridBagConstraint54.OriginY = 3;
            gridBagConstraint54.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.utxteThreatDescription, gridBagConstraint54);
            this.utxteThreatDescription.Location = new System.Drawing.Point(237, 101);
            this.utxteThreatDescription.Multiline = true;
            this.utxteThreatDescription.Name = "utxteThreatDescription";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.utxteThreatDescription, new System.Drawing.Size(570, 19));
            this.utxteThreatDescription.Size = new System.Drawing.Size(583, 26);
            this.utxteThreatDescription.TabIndex = 56;
            this.utxteThreatDescription.ValueChanged += new System.EventHandler(this.utxteThreatDescription_ValueChanged);
            // 
            // ulblThreatDescription
            // 
            appearance81.TextVAlignAsString = "Middle";
            this.ulblThreatDescription.Appearance = appearance81;
            this.ulblThreatDescription.AutoSize = true;
            gridBagConstraint52.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint52.OriginX = 0;
            gridBagConstraint52.OriginY = 3;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblThreatDescription, gridBagConstraint52);
            this.ulblThreatDescription.Location = new System.Drawing.Point(10, 96);
            this.ulblThreatDescription.Name = "ulblThreatDescription";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblThreatDescription, new System.Drawing.Size(222, 13));
            this.ulblThreatDescription.Size = new System.Drawing.Size(100, 14);
            this.ulblThreatDescription.TabIndex = 55;
            this.ulblThreatDescription.Text = "Threat Description:";
            // 
            // ulblClassification
            // 
            appearance62.TextVAlignAsString = "Middle";
            this.ulblClassification.Appearance = appearance62;
            this.ulblClassification.AutoSize = true;
            gridBagConstraint192.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint192.OriginX = 0;
            gridBagConstraint192.OriginY = 0;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblClassification, gridBagConstraint192);
            this.ulblClassification.Location = new System.Drawing.Point(10, 5);
            this.ulblClassification.Name = "ulblClassification";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblClassification, new System.Drawing.Size(222, 13));
            this.ulblClassification.Size = new System.Drawing.Size(118, 14);
            this.ulblClassification.TabIndex = 40;
            this.ulblClassification.Text = "Classification Marking:";
            // 
            // utxteClassification
            // 
            gridBagConstraint242.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint242.OriginX = 1;
            gridBagConstraint242.OriginY = 0;
            gridBagConstraint242.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.utxteClassification, gridBagConstraint242);
            this.utxteClassification.Location = new System.Drawing.Point(237, 5);
            this.utxteClassification.Name = "utxteClassification";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.utxteClassification, new System.Drawing.Size(570, 13));
            this.utxteClassification.Size = new System.Drawing.Size(583, 21);
            this.utxteClassification.TabIndex = 36;
            this.utxteClassification.ValueChanged += new System.EventHandler(this.utxteClassification_ValueChanged);
            // 
            // utxtePredisposing
            // 
            gridBagConstraint106.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint106.Insets.Bottom = 5;
            gridBagConstraint106.Insets.Top = 5;
            gridBagConstraint106.OriginX = 1;
            gridBagConstraint106.OriginY = 2;
            gridBagConstraint106.SpanX = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.utxtePredisposing, gridBagConstraint106);
            this.utxtePredisposing.Location = new System.Drawing.Point(237, 64);
            this.utxtePredisposing.Multiline = true;
            this.utxtePredisposing.Name = "utxtePredisposing";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.utxtePredisposing, new System.Drawing.Size(570, 19));
            this.utxtePredisposing.Size = new System.Drawing.Size(583, 27);
            this.utxtePredisposing.TabIndex = 54;
            this.utxtePredisposing.ValueChanged += new System.EventHandler(this.utxtePredisposing_ValueChanged);
            // 
            // uchkeAddComments
            // 
            gridBagConstraint168.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint168.OriginX = 1;
            gridBagConstraint168.OriginY = 1;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.uchkeAddComments, gridBagConstraint168);
            this.uchkeAddComments.Location = new System.Drawing.Point(237, 21);
            this.uchkeAddComments.Name = "uchkeAddComments";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.uchkeAddComments, new System.Drawing.Size(220, 30));
            this.uchkeAddComments.Size = new System.Drawing.Size(225, 38);
            this.uchkeAddComments.TabIndex = 53;
            this.uchkeAddComments.Text = "Add Finding Comments to Mitigations";
            this.uchkeAddComments.CheckedChanged += new System.EventHandler(this.uchkeAddComments_CheckedChanged);
            // 
            // uchkeAddDetails
            // 
            gridBagConstraint202.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint202.OriginX = 0;
            gridBagConstraint202.OriginY = 1;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.uchkeAddDetails, gridBagConstraint202);
            this.uchkeAddDetails.Location = new System.Drawing.Point(10, 21);
            this.uchkeAddDetails.Name = "uchkeAddDetails";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.uchkeAddDetails, new System.Drawing.Size(222, 30));
            this.uchkeAddDetails.Size = new System.Drawing.Size(227, 38);
            this.uchkeAddDetails.TabIndex = 52;
            this.uchkeAddDetails.Text = "Add Finding Details to Mitigation";
            this.uchkeAddDetails.CheckedChanged += new System.EventHandler(this.uchkeAddDetails_CheckedChanged);
            // 
            // uchkeUseVulnID
            // 
            gridBagConstraint286.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint286.OriginX = 2;
            gridBagConstraint286.OriginY = 1;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.uchkeUseVulnID, gridBagConstraint286);
            this.uchkeUseVulnID.Location = new System.Drawing.Point(462, 21);
            this.uchkeUseVulnID.Name = "uchkeUseVulnID";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.uchkeUseVulnID, new System.Drawing.Size(348, 30));
            this.uchkeUseVulnID.Size = new System.Drawing.Size(358, 38);
            this.uchkeUseVulnID.TabIndex = 51;
            this.uchkeUseVulnID.Text = "Use VulnID instead of RuleID for Security Checks";
            this.uchkeUseVulnID.CheckedChanged += new System.EventHandler(this.uchkeUseVulnID_CheckedChanged);
            // 
            // ulblPredisposing
            // 
            appearance67025.TextVAlignAsString = "Middle";
            this.ulblPredisposing.Appearance = appearance67025;
            this.ulblPredisposing.AutoSize = true;
            gridBagConstraint324.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint324.OriginX = 0;
            gridBagConstraint324.OriginY = 2;
            this.ultraGridBagLayoutPanel4.SetGridBagConstraint(this.ulblPredisposing, gridBagConstraint324);
            this.ulblPredisposing.Location = new System.Drawing.Point(10, 59);
            this.ulblPredisposing.Name = "ulblPredisposing";
            this.ultraGridBagLayoutPanel4.SetPreferredSize(this.ulblPredisposing, new System.Drawing.Size(222, 13));
            this.ulblPredisposing.Size = new System.Drawing.Size(124, 14);
            this.ulblPredisposing.TabIndex = 39;
            this.ulblPredisposing.Text = "Predisposing Condition:";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 99);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(941, 10);
            this.ultraPanel3.TabIndex = 39;
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox3.Expanded = false;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(941, 168);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(0, 78);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(941, 21);
            this.ultraExpandableGroupBox3.TabIndex = 37;
            this.ultraExpandableGroupBox3.Text = "Default Risk Assessment Values";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.AutoSize = true;
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraGridBagLayoutPanel3);
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(935, 146);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel3.Visible = false;
            // 
            // ultraGridBagLayoutPanel3
            // 
            this.ultraGridBagLayoutPanel3.AutoSize = true;
            this.ultraGridBagLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAsevVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevanceVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRArelevanceVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpactVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAimpactVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidualVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAresidualVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverityVeryHigh);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAresidualCatI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAimpactCatI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAresidualCatIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAresidualCatII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAimpactCatIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAimpactCatII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRArelevanceCatIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRArelevanceCatII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRArelevanceCatI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAsevCatIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAsevCatII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ucmboRAsevCatI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverity);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidualCATIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidualCATII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidualCATI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpactCATI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpactCATIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpactCATII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVresidual);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVimpact);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevanceCATIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevanceCATII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevanceCATI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverityCATIII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverityCATII);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVseverityCATI);
            this.ultraGridBagLayoutPanel3.Controls.Add(this.ulblRAVrelevance);
            this.ultraGridBagLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBagLayoutPanel3.ExpandToFitHeight = true;
            this.ultraGridBagLayoutPanel3.ExpandToFitWidth = true;
            this.ultraGridBagLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBagLayoutPanel3.Name = "ultraGridBagLayoutPanel3";
            this.ultraGridBagLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ultraGridBagLayoutPanel3.Size = new System.Drawing.Size(935, 146);
            this.ultraGridBagLayoutPanel3.TabIndex = 0;
            // 
            // ucmboRAsevVeryHigh
            // 
            this.ucmboRAsevVeryHigh.DataSource = this.ultraDataSource1;
            appearance67002.BackColor = System.Drawing.SystemColors.Window;
            appearance67002.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRAsevVeryHigh.DisplayLayout.Appearance = appearance67002;
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn20});
            this.ucmboRAsevVeryHigh.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.ucmboRAsevVeryHigh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboRAsevVeryHigh.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance67012.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance67012.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67012.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67012.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevVeryHigh.DisplayLayout.GroupByBox.Appearance = appearance67012;
            appearance67013.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAsevVeryHigh.DisplayLayout.GroupByBox.BandLabelAppearance = appearance67013;
            this.ucmboRAsevVeryHigh.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance67014.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance67014.BackColor2 = System.Drawing.SystemColors.Control;
            appearance67014.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance67014.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboRAsevVeryHigh.DisplayLayout.GroupByBox.PromptAppearance = appearance67014;
            this.ucmboRAsevVeryHigh.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboRAsevVeryHigh.DisplayLayout.MaxRowScrollRegions = 1;
            appearance67015.BackColor = System.Drawing.SystemColors.Window;
            appearance67015.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.ActiveCellAppearance = appearance67015;
            appearance67018.BackColor = System.Drawing.SystemColors.Highlight;
            appearance67018.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.ActiveRowAppearance = appearance67018;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance67016.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.CardAreaAppearance = appearance67016;
            appearance67017.BorderColor = System.Drawing.Color.Silver;
            appearance67017.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.CellAppearance = appearance67017;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.CellPadding = 0;
            appearance67019.BackColor = System.Drawing.SystemColors.Control;
            appearance67019.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67019.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance67019.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance67019.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.GroupByRowAppearance = appearance67019;
            appearance67020.TextHAlignAsString = "Left";
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.HeaderAppearance = appearance67020;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance67021.BackColor = System.Drawing.SystemColors.Window;
            appearance67021.BorderColor = System.Drawing.Color.Silver;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.RowAppearance = appearance67021;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance67024.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboRAsevVeryHigh.DisplayLayout.Override.TemplateAddRowAppearance = appearance67024;
            this.ucmboRAsevVeryHigh.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboRAsevVeryHigh.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboRAsevVeryHigh.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            gridBagConstraint360.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint360.OriginX = 1;
            gridBagConstraint360.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ucmboRAsevVeryHigh, gridBagConstraint360);
            this.ucmboRAsevVeryHigh.Location = new System.Drawing.Point(73, 37);
            this.ucmboRAsevVeryHigh.Name = "ucmboRAsevVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ucmboRAsevVeryHigh, new System.Drawing.Size(114, 22));
            this.ucmboRAsevVeryHigh.Size = new System.Drawing.Size(125, 22);
            this.ucmboRAsevVeryHigh.TabIndex = 41;
            this.ucmboRAsevVeryHigh.ValueChanged += new System.EventHandler(this.ucmboRAsevVeryHigh_ValueChanged);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn42});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "Very Low"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "Low"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "Moderate"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "High"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Level",
                        "Very High"})});
            // 
            // ulblRAVrelevanceVeryHigh
            // 
            appearance67003.TextVAlignAsString = "Middle";
            this.ulblRAVrelevanceVeryHigh.Appearance = appearance67003;
            this.ulblRAVrelevanceVeryHigh.AutoSize = true;
            gridBagConstraint364.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint364.Insets.Left = 10;
            gridBagConstraint364.OriginX = 2;
            gridBagConstraint364.OriginY = 1;
            this.ultraGridBagLayoutPanel3.SetGridBagConstraint(this.ulblRAVrelevanceVeryHigh, gridBagConstraint364);
            this.ulblRAVrelevanceVeryHigh.Location = new System.Drawing.Point(208, 37);
            this.ulblRAVrelevanceVeryHigh.Name = "ulblRAVrelevanceVeryHigh";
            this.ultraGridBagLayoutPanel3.SetPreferredSize(this.ulblRAVrelevanceVeryHigh, new System.Drawing.Size(36, 14));
            this.ulblRAVrelevanceVeryHigh.Size = new System.Drawing.Size(57, 14);
            this.ulblRAVrelevanceVeryHigh.TabIndex = 48;
            this.ulblRAVrelevanceVeryHigh.Text = "Very High:";
            // 
            // ucmboRArelevanceVeryHigh
            // 
            this.ucmboRArelevanceVeryHigh.DataSource = this.ultraDataSource1;
            appearance67036.BackColor = System.Drawing.SystemColors.Window;
            appearance67036.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboRArelevanceVeryHigh.DisplayLayout.Appearance = appearance67036;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
