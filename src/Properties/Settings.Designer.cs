namespace NessViewer.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EulaNotAccepted {
            get {
                return ((bool)(this["EulaNotAccepted"]));
            }
            set {
                this["EulaNotAccepted"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TipsEnabled {
            get {
                return ((bool)(this["TipsEnabled"]));
            }
            set {
                this["TipsEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TipsEnabledForm1 {
            get {
                return ((bool)(this["TipsEnabledForm1"]));
            }
            set {
                this["TipsEnabledForm1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TipsEnabledNoHost {
            get {
                return ((bool)(this["TipsEnabledNoHost"]));
            }
            set {
                this["TipsEnabledNoHost"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DashSeverity {
            get {
                return ((bool)(this["DashSeverity"]));
            }
            set {
                this["DashSeverity"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool severityUseSTIG {
            get {
                return ((bool)(this["severityUseSTIG"]));
            }
            set {
                this["severityUseSTIG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool dashboardAllPorts {
            get {
                return ((bool)(this["dashboardAllPorts"]));
            }
            set {
                this["dashboardAllPorts"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool dashboardEnforceScanAge {
            get {
                return ((bool)(this["dashboardEnforceScanAge"]));
            }
            set {
                this["dashboardEnforceScanAge"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int dashboardScanAge {
            get {
                return ((int)(this["dashboardScanAge"]));
            }
            set {
                this["dashboardScanAge"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int dashboardPluginAge {
            get {
                return ((int)(this["dashboardPluginAge"]));
            }
            set {
                this["dashboardPluginAge"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int poamCriticalage {
            get {
                return ((int)(this["poamCriticalage"]));
            }
            set {
                this["poamCriticalage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int poamCAT1age {
            get {
                return ((int)(this["poamCAT1age"]));
            }
            set {
                this["poamCAT1age"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90")]
        public int poamCAT2age {
            get {
                return ((int)(this["poamCAT2age"]));
            }
            set {
                this["poamCAT2age"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("180")]
        public int poamCAT3age {
            get {
                return ((int)(this["poamCAT3age"]));
            }
            set {
                this["poamCAT3age"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string eMASSURL {
            get {
                return ((string)(this["eMASSURL"]));
            }
            set {
                this["eMASSURL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LicenseCode {
            get {
                return ((string)(this["LicenseCode"]));
            }
            set {
                this["LicenseCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01/01/0001 00:00:00")]
        public global::System.DateTime TrialStartDate {
            get {
                return ((global::System.DateTime)(this["TrialStartDate"]));
            }
            set {
                this["TrialStartDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01/01/0001 00:00:00")]
        public global::System.DateTime lastRunTime {
            get {
                return ((global::System.DateTime)(this["lastRunTime"]));
            }
            set {
                this["lastRunTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("blue.xml")]
        public string GridPreset {
            get {
                return ((string)(this["GridPreset"]));
            }
            set {
                this["GridPreset"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 8.25pt")]
        public global::System.Drawing.Font FontAllOther {
            get {
                return ((global::System.Drawing.Font)(this["FontAllOther"]));
            }
            set {
                this["FontAllOther"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 8.25pt")]
        public global::System.Drawing.Font FontChecklist {
            get {
                return ((global::System.Drawing.Font)(this["FontChecklist"]));
            }
            set {
                this["FontChecklist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 8.25pt")]
        public global::System.Drawing.Font GridFont {
            get {
                return ((global::System.Drawing.Font)(this["GridFont"]));
            }
            set {
                this["GridFont"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2, 44, 67")]
        public global::System.Drawing.Color ColorBackground {
            get {
                return ((global::System.Drawing.Color)(this["ColorBackground"]));
            }
            set {
                this["ColorBackground"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("17, 81, 115")]
        public global::System.Drawing.Color ColorSidepanel {
            get {
                return ((global::System.Drawing.Color)(this["ColorSidepanel"]));
            }
            set {
                this["ColorSidepanel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gold")]
        public global::System.Drawing.Color ColorButtonHotTrack {
            get {
                return ((global::System.Drawing.Color)(this["ColorButtonHotTrack"]));
            }
            set {
                this["ColorButtonHotTrack"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SlateGray")]
        public global::System.Drawing.Color ColorSubTab {
            get {
                return ((global::System.Drawing.Color)(this["ColorSubTab"]));
            }
            set {
                this["ColorSubTab"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13, 62, 86")]
        public global::System.Drawing.Color ColorSubTabPanel {
            get {
                return ((global::System.Drawing.Color)(this["ColorSubTabPanel"]));
            }
            set {
                this["ColorSubTabPanel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13, 62, 86")]
        public global::System.Drawing.Color ColorSubBackground {
            get {
                return ((global::System.Drawing.Color)(this["ColorSubBackground"]));
            }
            set {
                this["ColorSubBackground"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WhiteSmoke")]
        public global::System.Drawing.Color ColorChecklistBackground {
            get {
                return ((global::System.Drawing.Color)(this["ColorChecklistBackground"]));
            }
            set {
                this["ColorChecklistBackground"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 19, 78")]
        public global::System.Drawing.Color ColorChecklistText {
            get {
                return ((global::System.Drawing.Color)(this["ColorChecklistText"]));
            }
            set {
                this["ColorChecklistText"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WhiteSmoke")]
        public global::System.Drawing.Color ColorTextTab {
            get {
                return ((global::System.Drawing.Color)(this["ColorTextTab"]));
            }
            set {
                this["ColorTextTab"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WhiteSmoke")]
        public global::System.Drawing.Color ColorTextSubTab {
            get {
                return ((global::System.Drawing.Color)(this["ColorTextSubTab"]));
            }
            set {
                this["ColorTextSubTab"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 18, 80")]
        public global::System.Drawing.Color ColorButtonfont {
            get {
                return ((global::System.Drawing.Color)(this["ColorButtonfont"]));
            }
            set {
                this["ColorButtonfont"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("206, 214, 220")]
        public global::System.Drawing.Color ColorButtonBack {
            get {
                return ((global::System.Drawing.Color)(this["ColorButtonBack"]));
            }
            set {
                this["ColorButtonBack"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color ColorLinkAppearance {
            get {
                return ((global::System.Drawing.Color)(this["ColorLinkAppearance"]));
            }
            set {
                this["ColorLinkAppearance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Green")]
        public global::System.Drawing.Color ColorStatusGood {
            get {
                return ((global::System.Drawing.Color)(this["ColorStatusGood"]));
            }
            set {
                this["ColorStatusGood"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color ColorStatusBad {
            get {
                return ((global::System.Drawing.Color)(this["ColorStatusBad"]));
            }
            set {
                this["ColorStatusBad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Orange")]
        public global::System.Drawing.Color ColorStatusWarn {
            get {
                return ((global::System.Drawing.Color)(this["ColorStatusWarn"]));
            }
            set {
                this["ColorStatusWarn"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightCoral")]
        public global::System.Drawing.Color ColorExcelLimit {
            get {
                return ((global::System.Drawing.Color)(this["ColorExcelLimit"]));
            }
            set {
                this["ColorExcelLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HighlightOverExcelLimit {
            get {
                return ((bool)(this["HighlightOverExcelLimit"]));
            }
            set {
                this["HighlightOverExcelLimit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExcelExportSplit {
            get {
                return ((bool)(this["ExcelExportSplit"]));
            }
            set {
                this["ExcelExportSplit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClassificationMarking {
            get {
                return ((string)(this["ClassificationMarking"]));
            }
            set {
                this["ClassificationMarking"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(";")]
        public string GroupSeparator {
            get {
                return ((string)(this["GroupSeparator"]));
            }
            set {
                this["GroupSeparator"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool GroupSepCR {
            get {
                return ((bool)(this["GroupSepCR"]));
            }
            set {
                this["GroupSepCR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFolderPath {
            get {
                return ((string)(this["LastFolderPath"]));
            }
            set {
                this["LastFolderPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool removeOldHosts {
            get {
                return ((bool)(this["removeOldHosts"]));
            }
            set {
                this["removeOldHosts"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ucFilesNessusRemoveFQDN {
            get {
                return ((bool)(this["ucFilesNessusRemoveFQDN"]));
            }
            set {
                this["ucFilesNessusRemoveFQDN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ucDVLseparateReports {
            get {
                return ((bool)(this["ucDVLseparateReports"]));
            }
            set {
                this["ucDVLseparateReports"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ucDescriptionsLoad {
            get {
                return ((bool)(this["ucDescriptionsLoad"]));
            }
            set {
                this["ucDescriptionsLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ucDescriptionsFile {
            get {
                return ((string)(this["ucDescriptionsFile"]));
            }
            set {
                this["ucDescriptionsFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ucHostnamesLoad {
            get {
                return ((bool)(this["ucHostnamesLoad"]));
            }
            set {
                this["ucHostnamesLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ucHostnamesFile {
            get {
                return ((string)(this["ucHostnamesFile"]));
            }
            set {
                this["ucHostnamesFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ucRemediationPlanLoad {
            get {
                return ((bool)(this["ucRemediationPlanLoad"]));
            }
            set {
                this["ucRemediationPlanLoad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ucRemediationPlanPath {
            get {
                return ((string)(this["ucRemediationPlanPath"]));
            }
            set {
                this["ucRemediationPlanPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection ucRemediationPlanpreviousFiles {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ucRemediationPlanpreviousFiles"]));
            }
            set {
                this["ucRemediationPlanpreviousFiles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ucemasspoamload {
            get {
                return ((bool)(this["ucemasspoamload"]));
            }
            set {
                this["ucemasspoamload"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ucemasspoamfilepath {
            get {
                return ((string)(this["ucemasspoamfilepath"]));
            }
            set {
                this["ucemasspoamfilepath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection ucemasspoampreviousFiles {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ucemasspoampreviousFiles"]));
            }
            set {
                this["ucemasspoampreviousFiles"] = value;
            }
        }
    }
}
