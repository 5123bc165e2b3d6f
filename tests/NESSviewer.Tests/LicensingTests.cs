/*
 * Checks the licensing client and its dialogs. ActivateAsync, EnsureValidAsync and DeactivateAsync
 * are called against a local LicensingServer, or a port with nothing listening, and the tests
 * assert their Success, Code and DaysRemaining. The EULA and license prompt forms are shown
 * modally and driven from their Shown event. The trial start date lives in the application
 * settings, reached by reflection, and each test that changes it puts the saved value back in
 * finally.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NessViewer;
using NessViewer.LicensingClient;
using NessViewer.LicensingClient.Services;
using StandIns;
using Xunit;

public class LicensingTests
{
    // Form1 and ucOptions call the client with these.
    private const string ProductId = "NESSviewer";
    private const int TrialDays = 14;

    /// <summary>
    /// Found by name in the client's assembly and read through its static Default property, so the
    /// tests reach the settings the client itself uses.
    /// </summary>
    private static ApplicationSettingsBase Settings =>
        (ApplicationSettingsBase)typeof(LicensingServiceExtensions).Assembly
            .GetType("NessViewer.Properties.Settings")
            .GetProperty("Default").GetValue(null);

    [Fact]
    public async Task KeyTypedAtPrompt_IsRefusedByTheService()
    {
        using (var server = new LicensingServer())
        {
            var result = await LicensingServiceExtensions.ActivateAsync(
                server.BaseAddress, ProductId, "ABCD-EFGH-1234", MachineIdProvider.GetMachineId(), "1.0.0.0");

            Assert.False(result.Success);
            Assert.Equal("INVALID_KEY", result.Code);
            // The refusal message repeats the key that was sent.
            Assert.Contains("ABCD-EFGH-1234", result.Message);
        }
    }

    [Fact]
    public async Task KeyTypedAtPrompt_WithNoServiceListening_IsNetworkError()
    {
        // Port 0 gets a free port, and stopping the listener leaves nothing listening on it, so
        // the call cannot connect.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        var result = await LicensingServiceExtensions.ActivateAsync(
            $"http://127.0.0.1:{port}/", ProductId, "ABCD-EFGH-1234", MachineIdProvider.GetMachineId(), "1.0.0.0");

        Assert.False(result.Success);
        Assert.Equal("NETWORK_ERROR", result.Code);
    }

    /// <summary>
    /// 14-day trial: started 3 days and a minute ago leaves 11 days; started 14 days and a minute
    /// ago it has expired, with 0 left.
    /// </summary>
    [Theory]
    [InlineData(3, true, 11)]   // running trial: the start check passes, Options shows the days left
    [InlineData(14, false, 0)]  // 14 whole days used: expired
    public async Task StartCheck_AcceptsARunningTrialOnly(int daysAgo, bool valid, int daysLeft)
    {
        var saved = Settings["TrialStartDate"];
        try
        {
            // The extra minute means daysAgo whole days have fully passed, whatever time elapses
            // before the check.
            Settings["TrialStartDate"] = DateTime.UtcNow.AddDays(-daysAgo).AddMinutes(-1);
            using (var server = new LicensingServer())
            {
                var result = await server.BaseAddress.EnsureValidAsync(ProductId, TrialDays);

                Assert.Equal(valid, result.Success);
                Assert.Equal(valid ? "TRIAL" : "TRIAL_EXPIRED", result.Code);
                Assert.Equal(daysLeft, result.DaysRemaining);
            }
        }
        finally
        {
            Settings["TrialStartDate"] = saved;
        }
    }

    [Fact]
    public async Task ReturnLicense_WithoutActivation_IsRefused()
    {
        using (var server = new LicensingServer())
        {
            // As ucOptions calls it: the stored activation, of which there is none.
            var result = await server.BaseAddress.DeactivateAsync(ProductId, null, default(CancellationToken));

            Assert.False(result.Success);
            Assert.Equal("NOT_ACTIVATED", result.Code);
        }
    }

    [Fact]
    public async Task Deactivation_IsRefusedByTheService()
    {
        using (var server = new LicensingServer())
        {
            // An activation id the service does not know.
            var result = await server.BaseAddress.DeactivateAsync(ProductId, "act-0001", default(CancellationToken));

            Assert.False(result.Success);
            Assert.Equal("ACTIVATION_NOT_FOUND", result.Code);
        }
    }

    [Theory]
    [InlineData("btnAccept", DialogResult.OK)]
    [InlineData("btnDecline", DialogResult.Cancel)]
    [InlineData(null, DialogResult.Cancel)]  // window closed
    public void Eula_OkOnlyOnAccept(string button, DialogResult expected)
    {
        using (var form = new EULA())
        {
            Assert.Equal(expected, ShowAndPress(form, button));
        }
    }

    /// <summary>
    /// Activate returns the typed key trimmed; Trial returns TRIAL_MODE with an empty box; Cancel
    /// and closing the window leave null.
    /// </summary>
    [Theory]
    [InlineData("btnTrial", "", "TRIAL_MODE")]
    [InlineData("btnActivate", " ABCD-EFGH-1234 ", "ABCD-EFGH-1234")]
    [InlineData("btnCancel", "ABCD-EFGH-1234", null)]
    [InlineData(null, "ABCD-EFGH-1234", null)]  // window closed
    public void LicenseCodePrompt_ReturnValue(string button, string typed, string expected)
    {
        using (var form = new LicenseCodePrompt())
        {
            form.Controls.Find("txtKey", true)[0].Text = typed;
            ShowAndPress(form, button);
            Assert.Equal(expected, form.ReturnValue);
        }
    }

    [Fact]
    public void LicenseCodePrompt_AfterAnExpiredTrial_OffersNoTrial()
    {
        var saved = Settings["TrialStartDate"];
        try
        {
            // Twenty days ago is past the 14-day trial.
            Settings["TrialStartDate"] = DateTime.UtcNow.AddDays(-20);
            using (var form = new LicenseCodePrompt())
            {
                bool offered = true;
                // Reads the trial button's visibility once the form is shown, then closes through
                // BeginInvoke so the close runs after Shown returns.
                form.Shown += (s, e) => { offered = form.Controls.Find("btnTrial", true)[0].Visible; form.BeginInvoke((Action)form.Close); };
                form.ShowDialog();
                Assert.False(offered);
                Assert.Null(form.ReturnValue);
            }
        }
        finally
        {
            Settings["TrialStartDate"] = saved;
        }
    }

    /// <summary>Shows the form modally, as Form1 does, and presses the button (or closes the window).</summary>
    private static DialogResult ShowAndPress(Form form, string button)
    {
        // BeginInvoke defers the press until the modal loop is running; a null button closes the
        // window instead.
        form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
        {
            if (button == null) form.Close();
            else ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }));
        return form.ShowDialog();
    }
}
