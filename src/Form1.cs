/*
 * Main window that gates startup behind an end-user agreement and a license or trial check, then
 * styles and drives a side tab strip and a row of four dashboard status buttons. Form1_Load shows
 * the agreement dialog and awaits checkLicenseNewAsync while the form is disabled. It then applies
 * colors with SetColors and only afterwards subscribes to the static change events that recolor
 * the dashboard buttons. License and trial state live in Settings.Default and are pushed into
 * ucOptions through its static LicenseResult and LicenseStatus members. Hovering an unselected
 * side tab places two temporary labels on the form, which HideTabLabel later finds by name and
 * removes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinTabControl;
using NessViewer.Properties;
using Style = NessViewer.Style;

namespace NessViewer
{
    public partial class Form1 : Form
    {
        public bool JustExit;
        
        /// <summary>
        /// Static, so the tables are shared by every Form1 instance and reached through the type
        /// name rather than a form reference.
        /// </summary>
        public static DataTable DTxmldata;             
        public static DataTable Dtfiles;


        private const string LicensingBaseAddress = "https://licensing.velrilio.example/";
        /// <summary>
        /// Product id sent with both the EnsureValidAsync and ActivateAsync calls.
        /// </summary>
        private const string LicensingProductId = "NESSviewer";
        /// <summary>
        /// Trial length in days; the remaining-days arithmetic and computed expiry dates in this
        /// class all subtract or add this value.
        /// </summary>
        private const int TrialDays = 14;

        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// As an async void event handler, Load hands control back to the message loop at its first
        /// await, and any exception thrown in it is re-raised on the UI synchronization context
        /// rather than returned to a caller.
        /// </summary>
        private async void Form1_Load(object sender, EventArgs e)

        {
            //License
            if (Settings.Default.EulaNotAccepted)
            {
                var f = new EULA();
                // Only OK and Cancel are expected from the agreement dialog. Acceptance is saved
                // so the dialog is skipped on later starts, Cancel closes the form before any
                // license check runs, and any other result throws.
                switch (f.ShowDialog())
                {
                    case DialogResult.OK:
                        Settings.Default.EulaNotAccepted = false;
                        Settings.Default.Save();
                        break;
                    case DialogResult.Cancel:
                        Close();
                        return;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // License check
            Enabled = false;
            // The form stays disabled while the check awaits so it cannot be used meanwhile; the
            // suffix added to the caption here is stripped again by the Replace below.
            Text = Text + " — Verifying license...";
            try
            {
                await checkLicenseNewAsync();
            }
            finally
            {
                // Because this is a finally block, the form is re-enabled and the caption restored
                // even when the license check throws.
                Enabled = true;
                Text = Text.Replace(" — Verifying license...", "");
            }

            //load dashboard stuff
            await SetColors(null, null);
            // These handlers are attached only after the license check and the first SetColors, so
            // status and style events raised before this point do not reach this form. Each event
            // is static and is subscribed through its type name.
            ucOptions.stylechange += async (s, f) => await SetColors(null, null);
            ucTestplan.testplanchange += (s, f) => dashboardTestplan();
            DataTablesLoad.poamChange += (s, f) => dashboardPOAM();
            DataTablesLoad.pluginChange += (s, f) => dashboardPlugin();
            DataTablesLoad.scanStatusChange += (s, f) => dashboardScanStatus();

            //Remove Focus rectangle from ultratabcontrol
            ultraTabControl1.DrawFilter = new Style.NoFocusRect();                        //focus rectanble removed.
            ultraTabControl2.DrawFilter = new Style.NoFocusRect(); 
            ultraTabControl3.DrawFilter = new Style.NoFocusRect();
            ultraTabControl4.DrawFilter = new Style.NoFocusRect();
        }

       

       

        /// <summary>
        ///     Validates usage against a fixed expiry date.
        /// </summary>
        private async Task checkLicenseDIY()
        {
            // Two checks run in sequence: a current time earlier than the stored last run time,
            // then a current date past the fixed expiry date. Either one shows the expiry message
            // and calls Application.Exit. Only when the expiry check passes is the current time
            // written back as the new last run time, which the next start compares against.
            var expiryDate =
                DateTime
                    .Parse("09/30/2026");
            var checkDate = DateTime.Now;     // check current system date
            var lastRunTime = Settings.Default.lastRunTime;

            if (checkDate < lastRunTime)     // prevent system date manipulation
            {
                MessageBox.Show($@"NESSviewer Trial version. This copy expired {expiryDate.Day} {expiryDate:MMMM}, {expiryDate.Year}. Please contact VelriLio.example for a licensed version.");
                Application.Exit();
            }
            if (checkDate.Date > expiryDate.Date)
            {
                MessageBox.Show($@"NESSviewer Trial version. This copy expired {expiryDate.Day} {expiryDate:MMMM}, {expiryDate.Year}. Please contact VelriLio.example for a licensed version.");
                Application.Exit();
            }
            else
            {
                Settings.Default.lastRunTime = DateTime.Now;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Licensing check against the licensing service with 14-day Trial support.
        /// </summary>
        private async Task checkLicenseNewAsync()
        {
            // Machine id and assembly version are gathered up front because both activation calls
            // below send them.
            var machineId = LicensingClient.Services.MachineIdProvider.GetMachineId();
            var appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // Use the extension method that handles Trial automatically
            var result = await LicensingClient.LicensingServiceExtensions.EnsureValidAsync(
                LicensingBaseAddress,
                LicensingProductId,
                TrialDays);

            // A successful EnsureValidAsync ends the check here; everything below runs only on
            // failure and falls back to the trial start date kept in Settings.
            if (result.Success)
            {
                // License is valid (either Trial or licensed mode)
                ShowNewLicenseStatus(result);
                return;
            }

            // Check if trial expired - need to handle this case
            DateTime trialStartDate = DateTime.MinValue;
            bool hasTrial = false;
            
            // Reading the setting is wrapped so that any exception counts as no trial. A stored
            // value counts only when it is later than year 1, which excludes the unset
            // DateTime.MinValue.
            try
            {
                trialStartDate = Settings.Default.TrialStartDate;
                if (trialStartDate != DateTime.MinValue && trialStartDate.Year > 1)
                {
                    hasTrial = true;
                }
            }
            catch
            {
                hasTrial = false;
            }

            // Check if trial has expired
            if (hasTrial)
            {
                // Validate trial start date is not in the future
                if (trialStartDate > DateTime.UtcNow)
                {
                    // A start date after the current UTC time would give a negative elapsed time;
                    // instead an error is shown and the application exits.
                    MessageBox.Show(
                        this,
                        "Trial validation failed. Please check your system clock or enter a license key.",
                        "Trial Error");
                    Application.Exit();
                    return;
                }
                
                // TotalDays is truncated toward zero, so partial days do not count. A trial
                // started 5.7 days ago gives 5 elapsed and 14 - 5 = 9 left; at 13.9 days 1 is
                // left; from exactly 14 days on the result is 0 or less and the trial is treated
                // as expired.
                var trialDaysElapsed = (int)(DateTime.UtcNow - trialStartDate).TotalDays;
                var trialDaysLeft = TrialDays - trialDaysElapsed;
                
                if (trialDaysLeft > 0)
                {
                    // Trial is still valid, continue with trial
                    ShowTrialStatus(trialDaysLeft, trialStartDate);
                    return;
                }
                else
                {
                    // Trial has expired 
                    MessageBox.Show(
                        this,
                        "Your 14-day trial has expired. Please enter a license key to continue.",
                        "Trial Expired");
                    // Fall through to license key prompt
                }
            }

            // No valid trial - try existing stored license key
            var licenseKey = Settings.Default.LicenseCode;
            // A stored key is re-activated with the same product id, machine id and version.
            // Success returns, a NETWORK_ERROR code stops with the network message, and any other
            // failure clears the stored key before the prompt below.
            if (!string.IsNullOrWhiteSpace(licenseKey))
            {
                var activateResult = await LicensingClient.LicensingServiceExtensions.ActivateAsync(
                    LicensingBaseAddress,
                    LicensingProductId,
                    licenseKey,
                    machineId,
                    appVersion);

                if (activateResult.Success)
                {
                    ShowNewLicenseStatus(activateResult);
                    return;
                }

                // Network error  handle gracefully
                if (activateResult.Code == "NETWORK_ERROR")
                {
                    ShowNetworkError();
                    return;
                }

                // Remove invalid stored key
                Settings.Default.LicenseCode = string.Empty;
                Settings.Default.Save();
            }

            // Prompt user for license key, retry on error, exit on cancel
            for (int attempt = 0; attempt < 2; attempt++)
            {
                // Up to two prompts are allowed. Each failed activation shows the service message
                // with its code in the title and loops; after the second failure the loop ends and
                // the application exits.
                licenseKey = PromptForLicenseKey();

                // The sentinel TRIAL_MODE from the prompt starts a trial by storing the current
                // UTC time as the start date; if saving throws, the error is shown and the
                // application exits.
                if (licenseKey == "TRIAL_MODE")
                {
                    // Start trial
                    try
                    {
                        Settings.Default.TrialStartDate = DateTime.UtcNow;
                        Settings.Default.Save();
                    }
                    catch (Exception exTrial)
                    {
                        MessageBox.Show(
                            this,
                            "Failed to save trial start date: " + exTrial.Message,
                            "Error");
                        Application.Exit();
                        return;
                    }

                    // The fresh trial is reported with the full TrialDays left, which is above the
                    // reminder threshold in ShowTrialStatus, so only the Trial Started message
                    // appears.
                    ShowTrialStatus(TrialDays, DateTime.UtcNow);
                    MessageBox.Show(
                        this,
                        "Your 14-day trial has started!\r\n\r\nYou can enter a license key at any time from the Options menu.",
                        "Trial Started");
                    return;
                }

                // A null or empty key ends the application; PromptForLicenseKey already turns a
                // null ReturnValue into an empty string.
                if (string.IsNullOrEmpty(licenseKey))
                {
                    Application.Exit();
                    return;
                }

                var activateResult = await LicensingClient.LicensingServiceExtensions.ActivateAsync(
                    LicensingBaseAddress,
                    LicensingProductId,
                    licenseKey,
                    machineId,
                    appVersion);

                if (activateResult.Success)
                {
                    // The key is saved only after a successful activation, so the next start
                    // re-activates it through the stored-key path above.
                    Settings.Default.LicenseCode = licenseKey;
                    Settings.Default.Save();
                    ShowNewLicenseStatus(activateResult);
                    return;
                }

                // Network error  handle gracefully
                if (activateResult.Code == "NETWORK_ERROR")
                {
                    ShowNetworkError();
                    return;
                }

                MessageBox.Show(
                    this,
                    activateResult.Message,
                    "License Error - " + activateResult.Code);
            }

            // Reached only after both prompts failed activation with a code other than
            // NETWORK_ERROR.
            Application.Exit();
        }

        private void ShowNetworkError()
        {
            // Shows the connection message and exits; both activation paths return right after
            // calling it.
            MessageBox.Show(
                this,
                "This application requires an internet connection for first-time activation.\r\n\r\n" +
                "Please connect to the internet and restart the application, or contact\r\n" +
                "mail@velrilio.example for offline licensing options.",
                "No Internet Connection");
            Application.Exit();
        }

        private string PromptForLicenseKey()
        {
            var form = new LicenseCodePrompt(); //Inform user License is needed
            // If a form with the same caption is already open the dialog is not shown, yet
            // ReturnValue is still read; a null value becomes an empty string, which the caller
            // treats as cancel.
            if (!CheckOpened(form.Text)) form.ShowDialog(this);
            var key = form.ReturnValue; // Get Key from user, shut down if cancel
            return key ?? string.Empty;
        }

        private void ShowNewLicenseStatus(LicensingClient.Services.LicenseOperationResult result)
        {
            // The warning appears only when the result carries an expiry date and between 1 and 59
            // days remain: 45 shows it, while 0 or 60 do not.
            if (result.ExpirationDateUtc.HasValue && result.DaysRemaining > 0 && result.DaysRemaining < 60)
            {
                MessageBox.Show(
                    this,
                    $"Current license will expire in {result.DaysRemaining} days.\r\n\r\n" +
                    $"Be sure to renew before your license expires {result.ExpirationDateUtc.Value.LocalDateTime.ToShortDateString()}",
                    "License Expiration Warning");
            }

            // The result and a 1 or 0 status derived from Success are handed to ucOptions through
            // static members.
            ucOptions.LicenseResult = result;
            ucOptions.LicenseStatus = result.Success ? 1 : 0;
        }

        /// <summary>
        /// Checks if the trial is still active (within 14 days of its start).
        /// </summary>
        /// <returns>True if trial is active, false if expired.</returns>
        private bool IsTrialActive()
        {
            // An unset setting holds DateTime.MinValue, the same value as default(DateTime),
            // meaning no trial exists. Days are truncated as in checkLicenseNewAsync, so the trial
            // is active only while fewer than TrialDays whole days have passed and the start is
            // not in the future.
            var trialStartDate = Settings.Default.TrialStartDate;
            
            // No trial started yet
            if (trialStartDate == DateTime.MinValue || trialStartDate == default(DateTime))
            {
                return false;
            }
            
            var now = DateTime.UtcNow;
            
            // If trial start date is in the future (system clock modified), invalidate trial
            if (trialStartDate > now)
            {
                return false;
            }
            
            var daysUsed = (int)(now - trialStartDate).TotalDays;
            var daysLeft = TrialDays - daysUsed;
            
            return daysLeft > 0;
        }

        /// <summary>
        /// Starts a new trial by saving the current UTC timestamp.
        /// </summary>
        /// <returns>True if trial started successfully.</returns>
        private bool StartTrial()
        {
            // An existing start date is not overwritten here: an expired trial shows the message
            // and returns false, a running one returns true. Only an unset date is replaced by the
            // current UTC time, saved, and announced with the expiry converted to local time.
            var trialStartDate = Settings.Default.TrialStartDate;
            
            // Check if there's already an active trial
            if (trialStartDate != DateTime.MinValue && trialStartDate != default(DateTime))
            {
                var daysUsed = (int)(DateTime.UtcNow - trialStartDate).TotalDays;
                var daysLeft = TrialDays - daysUsed;
                
                if (daysLeft <= 0)
                {
                    // Trial has expired
                    MessageBox.Show(
                        this,
                        "Your 14-day trial has expired. Please purchase a license key at VelriLio.example to continue using NESSviewer.",
                        "Trial Expired");
                    return false;
                }
                
                // Trial is still valid, don't reset
                return true;
            }
            
            // No trial exists, start a new one
            trialStartDate = DateTime.UtcNow;
            Settings.Default.TrialStartDate = trialStartDate;
            Settings.Default.Save();
            MessageBox.Show(
                this,
                "Your 14-day trial has started!\r\n\r\nTrial expires: " + trialStartDate.AddDays(TrialDays).ToLocalTime().ToShortDateString(),
                "Trial Started");
            
            return true;
        }

        /// <summary>
        /// Continues a trial - starts one if needed, or validates existing trial.
        /// </summary>
        /// <returns>True if trial is valid (either started or continuing).</returns>
        private bool ContinueTrial()
        {
            // An unset date starts and saves a trial and returns true. A start date in the future,
            // or TrialDays or more whole days ago, shows an error and returns false. Otherwise the
            // method returns true without a message.
            var trialStartDate = Settings.Default.TrialStartDate;
            
            // No trial exists - start one
            if (trialStartDate == DateTime.MinValue || trialStartDate == default(DateTime))
            {
                trialStartDate = DateTime.UtcNow;
                Settings.Default.TrialStartDate = trialStartDate;
                Settings.Default.Save();
                
                MessageBox.Show(
                    this,
                    "Your 14-day trial has started!\r\n\r\nTrial expires: " + trialStartDate.AddDays(TrialDays).ToLocalTime().ToShortDateString() + "\r\n\r\nYou can enter a license key at any time from the Options menu.",
                    "Trial Started");
                return true;
            }
            
            // Trial exists - validate it hasn't expired
            var now = DateTime.UtcNow;
            
            // If trial start date is in the future (system clock modified), invalidate trial
            if (trialStartDate > now)
            {
                MessageBox.Show(
                    this,
                    "Trial validation failed. Please check your system clock or enter a license key.",
                    "Trial Error");
                return false;
            }
            
            var daysUsed = (int)(now - trialStartDate).TotalDays;
            var daysLeft = TrialDays - daysUsed;
            
            if (daysLeft <= 0)
            {
                MessageBox.Show(
                    this,
                    "Your 14-day trial has expired. Please purchase a license key at VelriLio.example to continue using NESSviewer.",
                    "Trial Expired");
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Displays trial status reminder in the UI when eligible.
        /// </summary>
        private void ShowTrialStatus(int daysLeft, DateTime trialStart)
        {
            // The reminder shows only in the last three days: daysLeft of 3, 2 or 1 triggers it,
            // while 9 does not. The expiry shown is the start plus TrialDays, converted to local
            // time.
            if (daysLeft <= 3)
            {
                MessageBox.Show(
                    this,
                    $"Trial mode — {daysLeft} day(s) remaining.\r\n\r\nTrial expires: {trialStart.AddDays(TrialDays).ToLocalTime().ToShortDateString()}\r\n\r\nPlease purchase a license key at VelriLio.example to continue using NESSviewer after your trial expires.",
                    "Trial Reminder");
            }
            
            // Update the license status indicator in the Options tab
            ucOptions.LicenseStatus = 0; // 0 = not licensed
            
            // Create a result object to display trial expiration info
            var trialResult = new LicensingClient.Services.LicenseOperationResult
            {
                Success = true,
                Code = "TRIAL",
                Message = "Trial Mode - " + daysLeft + " days remaining",
                DaysRemaining = daysLeft,
                ExpirationDateUtc = trialStart.AddDays(TrialDays)
            };
            
            // The synthetic result has Success true and code TRIAL, yet LicenseStatus above was
            // set to 0, unlike ShowNewLicenseStatus which derives the status from Success.
            ucOptions.LicenseResult = trialResult;
        }

        private void dashboardTestplan()
        {
            // Maps the shared status string to a button color. Good and Loaded both count as good,
            // null restores the default blue, and any other string leaves the current color
            // unchanged. Comparisons are exact and case-sensitive.
            if (DashboardStatus.testplanStatus == "Good" ||
                DashboardStatus.testplanStatus == "Loaded")
                ubtnTestPlan.BackColor = Settings.Default.ColorStatusGood;

            if (DashboardStatus.testplanStatus == "Bad")
                ubtnTestPlan.BackColor = Settings.Default.ColorStatusBad;

            if (DashboardStatus.testplanStatus == null) ubtnTestPlan.BackColor = Color.Blue;
        }

        private void dashboardScanStatus()
        {
            // Three states map to colors here, with Suspect using the warning color; no case
            // resets the button, so an unmatched value keeps the previous color.
            if (DashboardStatus.scanStatus == "Good") ubtnScanStatus.BackColor = Settings.Default.ColorStatusGood;

            if (DashboardStatus.scanStatus == "Bad") ubtnScanStatus.BackColor = Settings.Default.ColorStatusBad;

            if (DashboardStatus.scanStatus == "Suspect")
                ubtnScanStatus.BackColor = Settings.Default.ColorStatusWarn;
        }

        private void dashboardPOAM()
        {
            // Good and Loaded both give the good color and Bad the bad color; other values, null
            // included, keep the current color.
            if (DashboardStatus.POAMstatus == "Good" ||
                DashboardStatus.POAMstatus == "Loaded")
                ubtnPOAM.BackColor = Settings.Default.ColorStatusGood;

            if (DashboardStatus.POAMstatus == "Bad") ubtnPOAM.BackColor = Settings.Default.ColorStatusBad;
        }

        private void dashboardPlugin()
        {
            // Only Good and Bad change the color.
            if (DashboardStatus.pluginStatus == "Good") ubtnPluginStatus.BackColor = Settings.Default.ColorStatusGood;

            if (DashboardStatus.pluginStatus == "Bad") ubtnPluginStatus.BackColor = Settings.Default.ColorStatusBad;
        }

        /// <summary>
        /// Runs at load and on every style change, reading colors and fonts from Settings.Default.
        /// Each call resets the four dashboard buttons to blue, so a status color shows again only
        /// once the matching dashboard method runs. The final loop sets every side tab, the
        /// selected one included, to the side-panel color.
        /// </summary>
        public async Task SetColors(object sender, EventArgs e)
        {
            //Dashboard Buttons
            foreach (var but in new[] { ubtnScanStatus, ubtnTestPlan, ubtnPOAM, ubtnPluginStatus })
            {
                but.AutoSize = true;
                but.BackColor = Color.Blue;
                but.ForeColor = Color.White;
                // The button font is the shared font two points smaller and bold: a 10 pt setting
                // gives 8 pt. A setting of 2 pt or less gives a non-positive size, which the Font
                // constructor rejects.
                but.Font = new Font(Settings.Default.FontAllOther.Name,
                    Settings.Default.FontAllOther.Size - 2, FontStyle.Bold);
                but.Appearance.BorderColor = Color.White;
                but.Appearance.BorderAlpha = Alpha.Opaque;
                but.UseOsThemes = DefaultableBoolean.False;
                but.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
                but.UseHotTracking = DefaultableBoolean.True;
                // An alpha level of 220 out of 255, applied through UseAlphaLevel, makes the
                // hot-track background slightly translucent.
                but.HotTrackAppearance.AlphaLevel = 220;
                but.HotTrackAppearance.BackColorAlpha = Alpha.UseAlphaLevel;
                but.DrawFilter = new Style.NoFocusRect(); //Remove Focus rectangle
            }

            //Form Colors
            lblVelriLio.BackColor = Settings.Default.ColorBackground;
            ultraTabControl1.Appearance.BackColor = Settings.Default.ColorSidepanel;
            ultraTabControl1.HotTrackAppearance.BackColor = Settings.Default.ColorButtonHotTrack;
            ultraTabControl1.BackColor = Settings.Default.ColorBackground;
            ultraTabControl1.SelectedTabAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;

            ultraTabControl1.ActiveTabAppearance.BackColor = Settings.Default.ColorBackground; //Color used on sub labels
            ultraTabControl1.ActiveTabAppearance.ForeColor = Settings.Default.ColorTextSubTab;
            ultraTabControl1.Appearance.ForeColor = Settings.Default.ColorTextSubTab;
            flowLayoutPanel1.BackColor = Settings.Default.ColorBackground;
            // The three nested tab controls share one set of sub-tab colors and a bold font at the
            // full shared size.
            foreach (var uc in new[] { ultraTabControl2, ultraTabControl3, ultraTabControl4 })
            {
                uc.ActiveTabAppearance.BackColor = Settings.Default.ColorSubTab;
                uc.ActiveTabAppearance.ForeColor = Settings.Default.ColorTextSubTab;
                uc.HotTrackAppearance.BackColor = Settings.Default.ColorButtonHotTrack;
                uc.Appearance.ForeColor = Settings.Default.ColorTextTab;
                uc.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size,
                    FontStyle.Bold);
            }

            // Top-level pages take the background and tab-text colors, while the nested pages in
            // the next loop take the sub-tab pair.
            foreach (var tab in new UserControl[] { ucvulns1, ucview1, ucsoftware, ucports1 })
            {
                tab.BackColor = Settings.Default.ColorBackground;
                tab.ForeColor = Settings.Default.ColorTextTab;
            }

            foreach (var tab in new UserControl[]
                     {
                         ucFilesNessus1, ucFilesHostname1, ucFilesDescription1, ucdvl1, uchardware1,
                         ucRemediationPlan1,
                         ucGenerateReports1, ucTotals1, ucTotalsByAsset1, ucScanInformation1, ucScanStatus1,
                         ucIAVMsummary1, ucPatchSummary1, ucScanHostInfocs1, ucReportsHTML1
                     })
            {
                tab.BackColor = Settings.Default.ColorSubTab;
                tab.ForeColor = Settings.Default.ColorTextSubTab;
            }


            //Tab Viewer Colors
            foreach (UltraTab tab in ultraTabControl1.Tabs) tab.Appearance.BackColor = Settings.Default.ColorSidepanel;
        }

        private void TabLabel(object sender, UIElement tabElement)
        {
            // Only unselected tab items get the overlay; hovering the selected tab, or an element
            // without tab info, removes any overlay instead. The overlay is two labels added to
            // the form's own Controls, named myarrow and mylab so HideTabLabel can find them.
            if (!(tabElement is Infragistics.Win.UltraWinTabs.TabItemUIElement)) return;
            if (TryGetTabInfo(tabElement, out var tab, out var tabItemRect) && !tab.Selected)
            {
                tab.Appearance.BackColor = Settings.Default.ColorButtonHotTrack;
                var fontname = Settings.Default.FontAllOther.FontFamily.Name;
                var arrow = new Label
                {
                    Name = "myarrow",
                    Text = "◄",
                    AutoSize = false,
                    Font = new Font("Courier New", 32f),
                    ForeColor = Settings.Default.ColorSidepanel,
                    BackColor = Settings.Default.ColorButtonHotTrack,
                    Margin = new Padding(0, 0, 0, 0),
                    Size = new Size(28, 32),
                    TextAlign = ContentAlignment.MiddleCenter
                };

                var textLabel = new Label
                {
                    Name = "mylab",
                    Text = tab.ToolTipText,
                    AutoSize = true,
                    Font = new Font(fontname, 16f, FontStyle.Bold),
                    ForeColor = Color.White,
                    BackColor = Settings.Default.ColorSidepanel,
                    Padding = new Padding(6),
                    TextAlign = ContentAlignment.MiddleCenter
                };
                // DrawingRect is offset by the tab control's location into form coordinates and
                // moved down 9 px. With a rect at (0,0) of width 60 and the control at (8,55):
                // after the shift it is at (8,64), the arrow goes to (58,65), overlapping the
                // tab's right edge by 10 px, and the text label to (68,64), just right of the tab.
                tabItemRect.Offset(ultraTabControl1.Location);
                tabItemRect.Y += 9;
                var location = tabItemRect;
                location.Offset(tabItemRect.Width - 10, 1);
                arrow.Location = location.Location;
                location.Offset(10, -1);
                textLabel.Location = location.Location;
                Controls.Add(arrow);
                Controls.Add(textLabel);
                // Newly added controls sit at the back of the z-order, so BringToFront is needed
                // for both labels to draw over the tab control.
                arrow.BringToFront();
                textLabel.BringToFront();
            }
            else
            {
                HideTabLabel();
            }
        }

        private void HideTabLabel()
        {
            // Looks only at the form's direct children, where TabLabel put the labels, and removes
            // the first label found for each name; a name with no match is skipped.
            foreach (var lab in new[] { "myarrow", "mylab" })
                if (lab != null)
                {
                    var labelToRemove = Controls.OfType<Label>().FirstOrDefault(l => l.Name == lab);
                    if (labelToRemove != null) Controls.Remove(labelToRemove);
                }
        }

        private void ultraTabControl1_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Non-tab elements of the control are filtered out here and again inside TabLabel.
            if (e.Element is Infragistics.Win.UltraWinTabs.TabItemUIElement) TabLabel(sender, e.Element);
        }

        private void ultraTabControl1_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is Infragistics.Win.UltraWinTabs.TabItemUIElement)) return;
            // The overlay is removed first; an unselected tab then gets its side-panel color back,
            // undoing the hot-track color set in TabLabel.
            HideTabLabel();
            if (TryGetTabInfo(e.Element, out var tab, out var bounds))
                if (!tab.Selected)
                    tab.Appearance.BackColor = Settings.Default.ColorSidepanel;
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // After a hover, the newly selected tab still has the hot-track color from TabLabel;
            // it is reset here and the overlay removed.
            HideTabLabel();
            e.Tab.Appearance.BackColor = Settings.Default.ColorSidepanel;
        }

        private static bool TryGetTabInfo(Infragistics.Win.UIElement element,
            out Infragistics.Win.UltraWinTabControl.UltraTab tab, out Rectangle tabItemRect)
        {
            if (element != null)
            {
                // The tab comes from the element's context. The rectangle comes from the element
                // itself when it is a tab item, otherwise from its nearest tab-item ancestor. If
                // any step fails, both outputs are cleared and false is returned, since out
                // parameters must be assigned.
                tab = element.GetContext(typeof(Infragistics.Win.UltraWinTabControl.UltraTab)) as
                    Infragistics.Win.UltraWinTabControl.UltraTab;
                if (tab != null)
                {
                    var tabItemUIElement = element as Infragistics.Win.UltraWinTabs.TabItemUIElement;
                    if (tabItemUIElement == null)
                        tabItemUIElement =
                            element.GetAncestor(typeof(Infragistics.Win.UltraWinTabs.TabItemUIElement)) as
                                Infragistics.Win.UltraWinTabs.TabItemUIElement;
                    if (tabItemUIElement != null)
                    {
                        tabItemRect = tabItemUIElement.DrawingRect;
                        return true;
                    }
                }
            }

            tab = null;
            tabItemRect = Rectangle.Empty;
            return false;
        }

        private static bool CheckOpened(string name)
        {
            // Matches open forms by exact caption text, so two different forms with the same
            // caption count as one.
            return Application.OpenForms.Cast<Form>().Any(frm => frm.Text == name);
        }

        public void ubtnScanStatus_Click(object sender, EventArgs e)
        {
            // Each button asks classPopupDashboard for the popup matching its key string and shows
            // it below the clicked button. The key must match what popupDashboard expects, and the
            // as cast gives null when sender is not an UltraButton.
            classPopupDashboard.popupDashboard("scanstatus")
                .Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        public void ubtnTestPlan_Click(object sender, EventArgs e)
        {
            // Same pattern with the testplan key.
            classPopupDashboard.popupDashboard("testplan")
                .Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        public void ubtnPOAM_Click(object sender, EventArgs e)
        {
            classPopupDashboard.popupDashboard("poam")
                .Show(sender as UltraButton, PeekLocation.BelowItem);
        }

        public void ubtnPluginStatus_Click(object sender, EventArgs e)
        {
            classPopupDashboard.popupDashboard("pluginstatus")
                .Show(sender as UltraButton, PeekLocation.BelowItem);
        }
    }
}
