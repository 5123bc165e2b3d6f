/*
 * Options panel that loads saved settings into its check boxes and text boxes and writes each edit
 * straight back to Settings.Default, saving at once. Changes to business rules ask DataTablesLoad
 * to recompute plugin or POA&M status. Changing the severity source instead re-reads every listed
 * Nessus file in parallel behind a progress bar. Theme and font buttons overwrite a fixed group of
 * settings, raise the static stylechange event and restyle this control through styleForm. A
 * static license result is shown again whenever the control becomes visible, and the
 * return-license button deactivates remotely and exits the application on success.
 */
using System;
using NessViewer.Properties;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Infragistics.Win.UltraWinDataSource;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NessViewer.LicensingClient;
using NessViewer.LicensingClient.Services;

namespace NessViewer
{
    public partial class ucOptions : UserControl
    {
        /// <summary>
        /// Service root and product id for the deactivation call in UbtnReturnLicense_Click; both
        /// are fixed at compile time.
        /// </summary>
        private const string LicensingBaseAddress = "https://licensing.velrilio.example/";
        private const string LicensingProductId = "NESSviewer";

        /// <summary>
        /// Static, so a handler subscribed once hears changes made from any instance. Both events
        /// are raised with a null sender and null arguments, so handlers must not rely on either.
        /// stylechange follows a theme or font change; severitychange follows the DOD severity
        /// toggle.
        /// </summary>
        public static event EventHandler stylechange;
        public static event EventHandler severitychange;

        /// <summary>
        /// Last license outcome, shared across instances. ShowNewLicenseStatus assigns it, and
        /// ucOptions_VisibleChanged redisplays it whenever it is not null.
        /// </summary>
        public static LicenseOperationResult LicenseResult { get; set; }

        /// <summary>
        /// Keeps this initial value until ShowNewLicenseStatus runs, which sets it to 1 when the
        /// result succeeded and 0 when it did not.
        /// </summary>
        public static int LicenseStatus { get; set; } = -9999999;

        public ucOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning Checked or Text raises the matching change handler whenever the new value
        /// differs from the designer default (unchecked, empty). So loading writes the same values
        /// back, calls Save and can trigger recomputation. For chkboxSev, that includes a full
        /// Nessus reload when severityUseSTIG is true.
        /// </summary>
        private void ucOptions_Load(object sender, EventArgs e)
        {
            // The bar is only meant to show while reloadNessus runs.
            ultraProgressBar1.Hide();
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
            // Runs before the values are assigned; the severity headings come from the stored
            // DashSeverity setting, not from the check box.
            styleForm();
            chkboxSeverityCalc.Checked = Settings.Default.DashSeverity;
            chkboxSev.Checked = Settings.Default.severityUseSTIG;
            chkboxPortRule.Checked = Settings.Default.dashboardAllPorts;
            chkboxScanAge.Checked = Settings.Default.dashboardEnforceScanAge;
            txtboxScanDays.Text = Settings.Default.dashboardScanAge.ToString();
            txtboxPluginDays.Text = Settings.Default.dashboardPluginAge.ToString();
            txtboxCritical.Text = Settings.Default.poamCriticalage.ToString();
            txtboxHigh.Text = Settings.Default.poamCAT1age.ToString();
            txtboxMedium.Text = Settings.Default.poamCAT2age.ToString();
            txtboxLow.Text = Settings.Default.poamCAT3age.ToString();
            txtboxeMASSurl.Text = Settings.Default.eMASSURL;
        }

        /// <summary>
        /// Fires on both show and hide; only the show branch does anything.
        /// </summary>
        private void ucOptions_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Refresh the license key display every time the tab is opened
                txtboxLicense.Text = Settings.Default.LicenseCode;

                // Null until a ShowNewLicenseStatus call has stored a result. If that result
                // failed, its message box pops up again each time the control becomes visible.
                if (LicenseResult != null)
                {
                    ShowNewLicenseStatus(LicenseResult);
                }
            }
        }

        /// <summary>
        /// Applies the current fonts and colors from Settings.Default to this control. It runs on
        /// load and after every theme or font change, so it must give the same result when
        /// repeated. It refreshes the severity labels first.
        /// </summary>
        private void styleForm()
        {
            // Shared button styling helper, applied below to each button on the control.
            Style NSAppStyle = new Style();

            setSeverityOptions();

            // Configure label controls
            chkboxSev.Font = Settings.Default.FontAllOther;
            chkboxSev.ForeColor = Settings.Default.ColorTextSubTab;
            chkboxSeverityCalc.Font = Settings.Default.FontAllOther;
            chkboxSeverityCalc.ForeColor = Settings.Default.ColorTextSubTab;
            chkboxPortRule.Font = Settings.Default.FontAllOther;
            chkboxPortRule.ForeColor = Settings.Default.ColorTextSubTab;
            chkboxScanAge.Font = Settings.Default.FontAllOther;
            chkboxScanAge.ForeColor = Settings.Default.ColorTextSubTab;

            // Lists all fourteen buttons the designer creates. A button added later must be added
            // here, or it keeps its default look after theme changes.
            Infragistics.Win.Misc.UltraButton[] buttons = new Infragistics.Win.Misc.UltraButton[]
                            { ubtnBlue, ubtnDark, ubtnDarkOrange, ubtnReturnLicense,ubtnBold, ubtnCalm, ubtnClean, ubtnCheerful, ubtnWarm, ubtnCoffee, ubtnLight, ubtnFontAllOther, ubtnGridFont, ubtnViewFont };

            foreach (Infragistics.Win.Misc.UltraButton control in buttons)
            {
                NSAppStyle.styleButton(control);
            }

            // Captured before the loop; the heading fonts below are built from it.
            float fontSize = Settings.Default.FontAllOther.Size;
            // Covers all twelve UltraLabels on the control, headings included; the headings are
            // overridden just after the loop.
            Infragistics.Win.Misc.UltraLabel[] labels = new Infragistics.Win.Misc.UltraLabel[]
                            { ulblLicenseTitle, ulblTheme, ulblBusinessRules, ulblFont, ulblemass, ulblScanDays, ulblPluginDays, ulblDaysPOAM, ulblCritical,
                                ulblDaysHigh, ulblDaysMedium, ulblDaysLow };

            foreach (Infragistics.Win.Misc.UltraLabel control in labels)
            {
                control.ForeColor = Settings.Default.ColorTextSubTab;
                control.Font = Settings.Default.FontAllOther;
            }
            // Runs after the loop, so section headings end up bold and two points larger in the
            // same family. With an 8.25 pt base font, headings become 10.25 pt bold. Moving these
            // lines above the loop would let the loop reset them to the plain font.
            ulblBusinessRules.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2, FontStyle.Bold);
            ulblLicenseTitle.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2, FontStyle.Bold);
            ulblTheme.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2, FontStyle.Bold);
            ulblemass.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2, FontStyle.Bold);
            ulblFont.Font = new Font(Settings.Default.FontAllOther.Name, fontSize + 2, FontStyle.Bold);



            // Configure label controls
            Label[] lblControls2 = new Label[] { label2, label4 };

            // label2 and label4 are the plain WinForms labels in the license section, styled like
            // the UltraLabels.
            foreach (Label control in lblControls2)
            {
                control.ForeColor = Settings.Default.ColorTextSubTab;
                control.Font = Settings.Default.FontAllOther;
            }

            // Text boxes use the checklist colors and font rather than the sub-tab ones. This
            // includes the read-only license box and the status box, so they follow the View Font
            // choice.
            TextBox[] txtControls = new TextBox[] { txtboxPluginDays, txtStatus, txtboxLicense, txtboxScanDays, txtboxCritical, txtboxHigh, txtboxMedium, txtboxLow, txtboxeMASSurl };

            foreach (TextBox control in txtControls)
            {
                control.ForeColor = Settings.Default.ColorChecklistText;
                control.BackColor = Settings.Default.ColorChecklistBackground;
                control.Font = Settings.Default.FontChecklist;
            }

        }

        /// <summary>
        /// Saves first, then relabels the severity headings, and only then raises severitychange,
        /// so subscribers see the saved value.
        /// </summary>
        private void chkboxSeverityCalc_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.DashSeverity = chkboxSeverityCalc.Checked;
            Settings.Default.Save();
            setSeverityOptions();
            severitychange?.Invoke(null, null);
        }

        /// <summary>
        /// Only the Critical and Medium labels switch; High and Low read the same under both
        /// schemes. When DashSeverity is true they read Very High and Moderate, otherwise Critical
        /// and Medium.
        /// </summary>
        private void setSeverityOptions()
        {
            if (Settings.Default.DashSeverity)
            {
                ulblCritical.Text = "Very High";
                ulblDaysMedium.Text = "Moderate";
            }
            else
            {
                ulblCritical.Text = "Critical";
                ulblDaysMedium.Text = "Medium";
            }
        }

        private void chkboxSev_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.severityUseSTIG = chkboxSev.Checked;
            // The choice is saved before the reload below starts, so the reloaded files are
            // evaluated under the new setting.
            Settings.Default.Save();

            // Force loading of nessus files based on new severity setting.
            reloadNessus();


        }

        /// <summary>
        /// Saves before calling DataTablesLoad.pluginStatus, so the stored flag is current when
        /// status is recomputed.
        /// </summary>
        private void chkboxPortRule_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.dashboardAllPorts = chkboxPortRule.Checked;
            Settings.Default.Save();
            DataTablesLoad.pluginStatus();
        }

        // Load Nessus files into datatable
        private async Task reloadNessus()
        {
            // Add list of files to load
            var filesToLoad = DataTables._dtFilesNessus.AsEnumerable()
                .Select(s => new { file = s.Field<string>("Filename/Path") })
                .ToList()
                .Select(file => file.file).ToList();

            // Every row of DataTables._dtFilesNessus contributes its Filename/Path value, so a
            // path listed twice is loaded twice. With an empty table the count is 0, the loop is
            // skipped, and only the post-load step runs.
            int iItems = filesToLoad.Count;

            Cursor.Current = Cursors.WaitCursor;
            ultraProgressBar1.Show();
            // The range runs from 0 to the file count with step 1, so one PerformStep per file
            // fills the bar; for 4 files it reads 0, 1, 2, 3, 4.
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = iItems;

            var loadTasks = new List<Task>();

            // Load data into datatables
            foreach (var file in filesToLoad)
            {
                // Each file is parsed on the thread pool, so loads run concurrently and
                // DataTablesLoad.loadNESSUS can be called from several threads at once.
                loadTasks.Add(Task.Run(() => DataTablesLoad.loadNESSUS(file)));
                // After each load is queued, this waits until at least one queued load has
                // finished, then steps the bar. Once any task has completed, later WhenAny calls
                // return at once, so the bar advances once per file queued. The ContinueWith
                // continuation can run off the UI thread, so the step is posted with BeginInvoke.
                await Task.WhenAny(loadTasks).ContinueWith(_ => ultraProgressBar1.BeginInvoke((Action)(() => ultraProgressBar1.PerformStep())));
            }

            // Every load must finish before post-load processing works on the combined tables.
            await Task.WhenAll(loadTasks);

            // After the await, execution is back on the UI thread that called reloadNessus, so the
            // bar and cursor below are touched directly.
            DataTablesLoad.postLoadNessusTasks();

            // Update progress bar display.
            ultraProgressBar1.Value = 0;

            // The value is reset to 0 before hiding, so the next reload starts from an empty bar.
            ultraProgressBar1.Hide();
            // Change cursor back to intertion point.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same pattern as the port rule: save the flag, then recompute plugin status.
        /// </summary>
        private void chkboxScanAge_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.dashboardEnforceScanAge = chkboxScanAge.Checked;
            Settings.Default.Save();
            DataTablesLoad.pluginStatus();
        }

        /// <summary>
        /// Fires on every keystroke, so each edit saves and recomputes. A cleared or partly typed
        /// box is stored as 0 through txtboxValue.
        /// </summary>
        private void txtboxScanDays_TextChanged(object sender, EventArgs e)
        {
            int iValue = txtboxValue(txtboxScanDays);

            Settings.Default.dashboardScanAge = iValue;
            Settings.Default.Save();
            DataTablesLoad.pluginStatus();
        }

        private void txtboxPluginDays_TextChanged(object sender, EventArgs e)
        {
            int iValue = txtboxValue(txtboxPluginDays);

            Settings.Default.dashboardPluginAge = iValue;
            Settings.Default.Save();
            DataTablesLoad.pluginStatus();
        }

        /// <summary>
        /// Parses the box as an int. Empty, non-numeric or out-of-range text yields 0 instead of an
        /// error, and negatives pass through. For example, "45" gives 45, "-3" gives -3, "abc" and
        /// "" give 0, and "99999999999" overflows int and gives 0.
        /// </summary>
        private int txtboxValue(TextBox txtbox)
        {
            int iReturnValue;

            bool bSuccess = int.TryParse(txtbox.Text, out iReturnValue);

            if (bSuccess)
            {
                return iReturnValue;
            }
            else
            {
                iReturnValue = 0;
                return iReturnValue;
            }
        }

        /// <summary>
        /// Each POA&amp;M age box stores its own setting and reloads status for its severity only.
        /// High, Medium and Low map to the CAT1, CAT2 and CAT3 settings.
        /// </summary>
        private void txtboxCritical_TextChanged(object sender, EventArgs e)
        {
            int iValue = txtboxValue(txtboxCritical);

            Settings.Default.poamCriticalage = iValue;
            Settings.Default.Save();
            // Passes the fixed severity name, not the label text, so it stays "Critical" even
            // while the label reads Very High.
            DataTablesLoad.loadPOAMrulestatus("Critical");
        }

        private void txtboxHigh_TextChanged(object sender, EventArgs e)
        {
            int iValue = txtboxValue(txtboxHigh);

            Settings.Default.poamCAT1age = iValue;
            Settings.Default.Save();
            DataTablesLoad.loadPOAMrulestatus("High");
        }

        private void txtboxMedium_TextChanged(object sender, EventArgs e)
        {
            int iValue = txtboxValue(txtboxMedium);

            Settings.Default.poamCAT2age = iValue;
            Settings.Default.Save();
            DataTablesLoad.loadPOAMrulestatus("Medium");
        }

        private void txtboxLow_TextChanged(object sender, EventArgs e)
        {
            int iValue = txtboxValue(txtboxLow);

            Settings.Default.poamCAT3age = iValue;
            Settings.Default.Save();
            DataTablesLoad.loadPOAMrulestatus("Low");
        }

        /// <summary>
        /// Rebuilds the status box from scratch, writing one CRLF-terminated line per field that
        /// has a value. Status and Message are always written.
        /// </summary>
        private void ShowNewLicenseStatus(LicenseOperationResult result)
        {
            txtStatus.Text = "";
            txtStatus.Text += $"Status: {result.Code}\r\n";
            txtStatus.Text += $"Message: {result.Message}\r\n";

            if (result.ExpirationDateUtc.HasValue)
            {
                // The UTC expiration is converted to local time and shown as a short date only.
                txtStatus.Text += $"Expires: {result.ExpirationDateUtc.Value.LocalDateTime.ToShortDateString()}\r\n";
            }

            // Zero or negative values leave out the Days Remaining line entirely.
            if (result.DaysRemaining > 0)
            {
                txtStatus.Text += $"Days Remaining: {result.DaysRemaining}\r\n";
            }

            if (!string.IsNullOrEmpty(result.ActivationId))
            {
                txtStatus.Text += $"Activation ID: {result.ActivationId}\r\n";
            }

            // A failed result also shows a modal box with the message, and the code in the
            // caption.
            if (!result.Success)
            {
                MessageBox.Show(FindForm(), result.Message, $"License Status - {result.Code}");
            }

            // Stored after display, so a later VisibleChanged shows this same result again.
            LicenseResult = result;

            LicenseStatus = result.Success ? 1 : 0;
        }

        private async void UbtnReturnLicense_Click(object sender, EventArgs e)
        {
            // Any answer other than OK, including closing the dialog, leaves the license
            // untouched.
            if (MessageBox.Show(FindForm(), Resources.LocalizableStrings.UcLicense_UbtnReturnLicense_Click_Are_you_sure_you_want_to_return_this_license__NessViewer_will_close_and_no_longer_run_on_this_computer_until_reactivated_with_a_license_key_, Resources.LocalizableStrings.UcLicense_UbtnReturnLicense_Click_License_Deactivation, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // DeactivateAsync is called as an extension on the service root string, with the
            // product id, a null second argument and no cancellation. Awaiting it keeps the UI
            // responsive during the request.
            LicenseOperationResult result = await LicensingBaseAddress.DeactivateAsync(LicensingProductId, null, default(CancellationToken));

            // Only on success is the stored key cleared and saved before exiting. On failure the
            // saved key stays, and the service's message and code are shown.
            if (result.Success)
            {
                Settings.Default.LicenseCode = "";
                Settings.Default.Save();

                MessageBox.Show(FindForm(), Resources.LocalizableStrings.PopupOfflineLicenseDeactivate_PopupOfflineLicenseDeactivate_FormClosed_License_returned_exiting_application, "License Deactivation");

                // Runs after the user dismisses the confirmation, ending the application.
                Application.Exit();
            }
            else
            {
                MessageBox.Show(FindForm(), result.Message, $"License Error - {result.Code}");
            }
        }

        #region Custom Themes
        /// <summary>
        /// Every theme handler writes the same thirteen settings, saves, raises stylechange, then
        /// restyles this control. Setting all thirteen each time matters: a theme that skipped one
        /// would keep that value from the previously chosen theme. GridPreset is stored only as a
        /// file name.
        /// </summary>
        private void ubtnBlue_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(2, 44, 67);
            Settings.Default.ColorSidepanel = Color.FromArgb(17, 81, 115);
            Settings.Default.ColorButtonHotTrack = Color.Gold;
            Settings.Default.ColorSubTab = Color.SlateGray;
            Settings.Default.ColorSubTabPanel = Color.FromArgb(13, 62, 86);
            Settings.Default.ColorChecklistBackground = Color.WhiteSmoke;
            Settings.Default.ColorChecklistText = Color.FromArgb(0, 19, 78);
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorButtonfont = Color.FromArgb(0, 18, 80);
            Settings.Default.ColorButtonBack = Color.FromArgb(206, 214, 220);
            Settings.Default.GridPreset = "blue.xml";
            Settings.Default.ColorLinkAppearance = Color.Blue;
            // Saved before the event, so any handler reading Settings.Default gets the new theme.
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            // This control applies the new colors itself through styleForm rather than relying on
            // the event.
            styleForm();
        }

        private void ubtnDark_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(16, 11, 7);
            Settings.Default.ColorSidepanel = Color.FromArgb(60, 57, 57);
            Settings.Default.ColorButtonHotTrack = Color.FromArgb(180, 180, 180);
            Settings.Default.ColorSubTab = Color.FromArgb(53, 53, 53);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(30, 30, 30);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(60, 57, 57);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorButtonfont = Color.Black;
            Settings.Default.ColorButtonBack = Color.FromArgb(200, 200, 200);
            Settings.Default.GridPreset = "dark.xml";
            Settings.Default.ColorLinkAppearance = Color.YellowGreen;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }

        private void ubtnLight_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(128, 128, 128);
            Settings.Default.ColorSidepanel = Color.FromArgb(96, 96, 96);
            Settings.Default.ColorButtonHotTrack = Color.FromArgb(192, 192, 192);
            Settings.Default.ColorSubTab = Color.FromArgb(96, 96, 96);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(192, 192, 192);
            Settings.Default.ColorChecklistBackground = Color.WhiteSmoke;
            Settings.Default.ColorChecklistText = Color.Black;
            Settings.Default.ColorTextTab = Color.Black;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorButtonfont = Color.Black;
            Settings.Default.ColorButtonBack = Color.FromArgb(220, 220, 220);
            Settings.Default.GridPreset = "gray.xml";
            Settings.Default.ColorLinkAppearance = Color.Blue;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }

        private void ubtnCoffee_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(60, 47, 47);
            Settings.Default.ColorSidepanel = Color.FromArgb(70, 84, 98);
            Settings.Default.ColorButtonHotTrack = Color.FromArgb(102, 122, 142);
            Settings.Default.ColorSubTab = Color.FromArgb(115, 105, 98);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(30, 24, 19);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorButtonfont = Color.WhiteSmoke;
            Settings.Default.ColorButtonBack = Color.FromArgb(70, 84, 98);
            Settings.Default.GridPreset = "coffee.xml";
            Settings.Default.ColorLinkAppearance = Color.YellowGreen;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }

        private void ubtnWarm_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(35, 50, 55);
            Settings.Default.ColorSidepanel = Color.FromArgb(152, 75, 67);
            Settings.Default.ColorButtonHotTrack = Color.FromArgb(234, 198, 122);
            Settings.Default.ColorSubTab = Color.FromArgb(24, 18, 30);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(35, 50, 55);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorButtonfont = Color.WhiteSmoke;
            Settings.Default.ColorButtonBack = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "warm.xml";
            Settings.Default.ColorLinkAppearance = Color.GreenYellow;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }
        private void ubtnClean_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(202, 235, 242);
            Settings.Default.ColorSidepanel = Color.FromArgb(169, 169, 169);
            Settings.Default.ColorButtonHotTrack = Color.FromArgb(255, 59, 63);
            Settings.Default.ColorSubTab = Color.FromArgb(239, 239, 239);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.WhiteSmoke;
            Settings.Default.ColorChecklistText = Color.Black;
            Settings.Default.ColorTextTab = Color.Black;
            Settings.Default.ColorTextSubTab = Color.Black;
            Settings.Default.ColorButtonfont = Color.WhiteSmoke;
            Settings.Default.ColorButtonBack = Color.FromArgb(160, 160, 160);
            Settings.Default.GridPreset = "clean.xml";
            Settings.Default.ColorLinkAppearance = Color.Blue;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }

        /// <summary>
        /// Shown to the user as "Big Mood".
        /// </summary>
        private void ubtnDarkOrange_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(16, 11, 7);
            Settings.Default.ColorSidepanel = Color.FromArgb(225, 115, 12);
            Settings.Default.ColorButtonHotTrack = Color.FromArgb(156, 196, 21);
            Settings.Default.ColorSubTab = Color.FromArgb(53, 53, 53);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(30, 30, 30);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(60, 57, 57);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.WhiteSmoke;
            Settings.Default.ColorButtonfont = Color.WhiteSmoke;
            Settings.Default.ColorButtonBack = Color.FromArgb(200, 200, 200);
            Settings.Default.GridPreset = "darkorange.xml";
            Settings.Default.ColorLinkAppearance = Color.YellowGreen;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }
        private void ubtnCheerful_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(104, 122, 143);
            Settings.Default.ColorSidepanel = Color.FromArgb(247, 136, 47);
            Settings.Default.ColorButtonHotTrack = Color.FromArgb(247, 195, 49);
            Settings.Default.ColorSubTab = Color.FromArgb(235, 239, 244);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.WhiteSmoke;
            Settings.Default.ColorChecklistText = Color.Black;
            Settings.Default.ColorTextTab = Color.Black;
            Settings.Default.ColorTextSubTab = Color.Black;
            Settings.Default.ColorButtonfont = Color.WhiteSmoke;
            Settings.Default.ColorButtonBack = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "cheerful.xml";
            Settings.Default.ColorLinkAppearance = Color.Blue;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }

        /// <summary>
        /// Unlike the other dark themes, sub-tab text here is black, so labels and check boxes on
        /// this control turn black.
        /// </summary>
        private void ubtnBold_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(34, 37, 44);
            Settings.Default.ColorSidepanel = Color.FromArgb(63, 50, 80);
            Settings.Default.ColorButtonHotTrack = Color.FromArgb(225, 70, 88);
            Settings.Default.ColorSubTab = Color.FromArgb(192, 179, 160);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(34, 37, 44);
            Settings.Default.ColorChecklistText = Color.WhiteSmoke;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.Black;
            Settings.Default.ColorButtonfont = Color.WhiteSmoke;
            Settings.Default.ColorButtonBack = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "bold.xml";
            Settings.Default.ColorLinkAppearance = Color.MediumPurple;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }

        /// <summary>
        /// Pairs white tab text with black sub-tab text, so this control's labels turn black while
        /// tab captions stay light.
        /// </summary>
        private void ubtnCalm_Click(object sender, EventArgs e)
        {
            Settings.Default.ColorBackground = Color.FromArgb(0, 48, 63);
            Settings.Default.ColorSidepanel = Color.FromArgb(122, 157, 150);
            Settings.Default.ColorButtonHotTrack = Color.FromArgb(220, 174, 29);
            Settings.Default.ColorSubTab = Color.FromArgb(202, 228, 219);
            Settings.Default.ColorSubTabPanel = Color.FromArgb(73, 62, 63);
            Settings.Default.ColorChecklistBackground = Color.FromArgb(244, 255, 248);
            Settings.Default.ColorChecklistText = Color.Black;
            Settings.Default.ColorTextTab = Color.WhiteSmoke;
            Settings.Default.ColorTextSubTab = Color.Black;
            Settings.Default.ColorButtonfont = Color.WhiteSmoke;
            Settings.Default.ColorButtonBack = Color.FromArgb(120, 120, 120);
            Settings.Default.GridPreset = "calm.xml";
            Settings.Default.ColorLinkAppearance = Color.YellowGreen;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }

        /// <summary>
        /// Saved on every keystroke with no validation; whatever text is present, including an
        /// empty box, becomes the stored URL.
        /// </summary>
        private void txtboxeMASSurl_TextChanged(object sender, EventArgs e)
        {
            Settings.Default.eMASSURL = txtboxeMASSurl.Text;
            Settings.Default.Save();
        }
        #endregion

        /// <summary>
        /// Cancelling the dialog leaves the setting alone. OK replaces FontChecklist, which
        /// styleForm applies to this control's text boxes.
        /// </summary>
        private void ubtnViewFont_Click(object sender, EventArgs e)
        {
            FontDialog FD = new FontDialog();

            if (FD.ShowDialog() != DialogResult.OK) return;

            Settings.Default.FontChecklist = FD.Font;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }

        /// <summary>
        /// FontAllOther drives the labels, check boxes and, two points larger, the section headings
        /// in styleForm.
        /// </summary>
        private void ubtnFontAllOther_Click(object sender, EventArgs e)
        {
            FontDialog FD = new FontDialog();

            if (FD.ShowDialog() != DialogResult.OK) return;

            Settings.Default.FontAllOther = FD.Font;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }

        /// <summary>
        /// styleForm does not read GridFont; the call below only reapplies the other settings to
        /// this control.
        /// </summary>
        private void ubtnGridFont_Click(object sender, EventArgs e)
        {
            FontDialog FD = new FontDialog();

            if (FD.ShowDialog() != DialogResult.OK) return;

            Settings.Default.GridFont = FD.Font;
            Settings.Default.Save();

            stylechange?.Invoke(null, null);

            styleForm();
        }
    }
}
