using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using NessViewer;
using NessViewer.Properties;
using Xunit;

/// <summary>
/// Form1 as NVMain starts it: the EULA and licence check of its Load, then the main window's
/// dashboard buttons and the Analyze tab's predefined views. The tests run on a reset settings
/// profile (what they change is put back afterwards) and never hold a stored activation, so the
/// start check never contacts Form1's licensing host.
/// </summary>
[Collection("DataTables")]
public class StartTests : IDisposable
{
    private readonly Dictionary<string, object> saved;
    private Form1 form;

    public StartTests()
    {
        saved = Settings.Default.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => Settings.Default[p.Name]);
        Settings.Default.Reset();
    }

    public void Dispose()
    {
        form?.Dispose();
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Dispose();
        DataTablesLoad.removeAll();
        DataTables._dthosts.Clear();
        foreach (var pair in saved) Settings.Default[pair.Key] = pair.Value;
        Settings.Default.Save();
    }

    /// <summary>Creates Form1 and shows it, which runs Form1_Load; while it runs, a timer presses
    /// eulaButton in the EULA and "Start Trial" in the key prompt, and message boxes get OK.</summary>
    internal static Form1 Start(List<string> messages, string eulaButton = "btnAccept")
    {
        Assert.False(File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "NESSviewer", "Licensing", "NESSviewer.json")), "a stored activation would be validated at Form1's licensing host");
        var form = new Form1();
        var prompts = new Timer { Interval = 100 };
        prompts.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                string button = open is EULA ? eulaButton : open is LicenseCodePrompt ? "btnTrial" : null;
                if (button != null) ((Button)open.Controls.Find(button, true)[0]).PerformClick();
            }
        };
        prompts.Start();
        using (TestSupport.AnswerMessageBoxes(messages))
        {
            form.Show();
            Application.DoEvents();
        }
        prompts.Dispose();
        // The .NESSUS tab's help tip opens beside the main window: closed as a user would.
        foreach (Form tip in Application.OpenForms.OfType<PopupTips>().ToList()) tip.Close();
        return form;
    }

    /// <summary>Runs the message loop for a while, as the running program would: restyling
    /// reschedules the Analyze tab's filter (an async void that resumes on the loop 100 ms later),
    /// and the test may not end before it has run.</summary>
    internal static void Pump()
    {
        for (DateTime until = DateTime.Now.AddMilliseconds(500); DateTime.Now < until;) Application.DoEvents();
    }

    [Fact]
    public void FreshProfile_EulaAccepted_TrialChosen_OpensMainWindow()
    {
        var messages = new List<string>();
        DateTime before = DateTime.UtcNow;

        form = Start(messages);

        Assert.False(form.IsDisposed);
        Assert.True(form.Visible && form.Enabled);
        Assert.DoesNotContain("Verifying", form.Text);
        Assert.False(Settings.Default.EulaNotAccepted);
        Assert.InRange(Settings.Default.TrialStartDate, before, DateTime.UtcNow);
        Assert.Contains(messages, m => m.StartsWith("Trial Started: Your 14-day trial has started!"));
        Assert.Equal("TRIAL", ucOptions.LicenseResult.Code);
        // The next start finds the running trial and asks nothing.
        Settings.Default.Reload();
        Assert.False(Settings.Default.EulaNotAccepted);
        Assert.NotEqual(default(DateTime), Settings.Default.TrialStartDate);
    }

    [Fact]
    public void EulaDeclined_ClosesTheProgram()
    {
        form = Start(new List<string>(), "btnDecline");

        Assert.True(form.IsDisposed);
        Assert.True(Settings.Default.EulaNotAccepted);
        Assert.Equal(default(DateTime), Settings.Default.TrialStartDate);
    }

    // A key typed at the prompt goes to Form1's fixed licensing host, which the tests must not
    // contact, and the program has no setting for the host: the refusal and the network error are
    // tested through the licensing client in LicensingTests.

    [Fact]
    public void DashboardButtons_FollowTheStatusOfTheLoadedScan()
    {
        Settings.Default.TrialStartDate = DateTime.UtcNow.AddDays(-1);
        form = Start(new List<string>());
        var scanStatus = (UltraButton)form.Controls.Find("ubtnScanStatus", true)[0];
        var pluginStatus = (UltraButton)form.Controls.Find("ubtnPluginStatus", true)[0];
        Assert.Equal(Color.Blue, scanStatus.BackColor);

        TestSupport.LoadSample();

        var colours = new Dictionary<string, Color>
        {
            { "Good", Settings.Default.ColorStatusGood },
            { "Bad", Settings.Default.ColorStatusBad },
            { "Suspect", Settings.Default.ColorStatusWarn }
        };
        Assert.Equal(colours[DashboardStatus.scanStatus], scanStatus.BackColor);
        Assert.Equal(colours[DashboardStatus.pluginStatus], pluginStatus.BackColor);
    }

    /// <summary>Selects the main tab with this tool tip, or the tab with this text in tabControl.</summary>
    private void Select(string tab, string tabControl = "ultraTabControl1")
    {
        var tabs = (UltraTabControl)form.Controls.Find(tabControl, true)[0];
        tabs.SelectedTab = tabs.Tabs.Single(t => t.ToolTipText == tab || t.Text == tab);
        Pump();
    }

    private Control Find(string name, string within) => form.Controls.Find(within, true)[0].Controls.Find(name, true)[0];

    [Fact]
    public void Toolbars_ShowTheirControlsInsideTheWindow()
    {
        Settings.Default.TrialStartDate = DateTime.UtcNow.AddDays(-1);
        form = Start(new List<string>());

        void AssertShown(Control button)
        {
            Assert.True(button.Visible, button.Name);
            Assert.True(form.ClientRectangle.Contains(form.RectangleToClient(button.RectangleToScreen(button.ClientRectangle))), button.Name);
        }
        Select("Analyze");
        Assert.True(Find("ultraPanel2", "ucvulns1").Height >= Find("ufteFilter", "ucvulns1").Bottom);
        AssertShown(Find("ubtnExprtexcel", "ucvulns1"));
        Select("Dashboard");
        Select("Scan Information", "ultraTabControl4");
        AssertShown(Find("ubtnExportExcel", "ucScanInformation1"));
    }

    [Fact]
    public void AutoLoadedHostnames_NameTheHostsOfAScanOpenedRightAfterStart()
    {
        string file = Path.Combine(Path.GetTempPath(), "nv-hosts-" + Guid.NewGuid() + ".csv");
        File.WriteAllText(file, "Hostname,IP\nlinux20.lab,192.168.1.20\n");
        Settings.Default.TrialStartDate = DateTime.UtcNow.AddDays(-1);
        Settings.Default.ucHostnamesLoad = true;
        Settings.Default.ucHostnamesFile = file;
        try
        {
            form = Start(new List<string>());
            TestSupport.LoadSample();
        }
        finally { File.Delete(file); }

        var rows = DataTables._dtvulns.Select("[Host IP] = '192.168.1.20'");
        Assert.NotEmpty(rows);
        Assert.All(rows, r => Assert.Equal("linux20.lab", r["Hostname"]));
    }

    [Fact]
    public void ViewAndPorts_FirstVisitAfterAScanIsOpened_ListItsRows()
    {
        Settings.Default.TrialStartDate = DateTime.UtcNow.AddDays(-1);
        form = Start(new List<string>());
        TestSupport.LoadSample();

        Select("View");
        Assert.Equal(10, ((UltraGrid)Find("ultraGrid1", "ucview1")).Rows.Count);
        Select("Ports");
        Assert.Equal(4, ((UltraGrid)Find("ultraGrid1", "ucports1")).Rows.Count);
    }

    [Fact]
    public void DashboardPopups_ShowTheirWholeText_AndAmpersandsAsWritten()
    {
        Settings.Default.TrialStartDate = DateTime.UtcNow.AddDays(-1);
        form = Start(new List<string>());
        TestSupport.LoadSample();

        ((UltraButton)form.Controls.Find("ubtnScanStatus", true)[0]).PerformClick();
        var body = TestSupport.AllControls(Application.OpenForms.Cast<Form>().Last()).OfType<UltraFormattedLinkLabel>().Single();
        Assert.StartsWith("The following issues were detected", body.Text);
        Assert.Equal(body.GetPreferredSize(new Size(body.Width, 0)).Height, body.Height);
        Assert.True(body.Height > 4 * body.Font.Height, "the first paragraph wraps");

        ((UltraButton)form.Controls.Find("ubtnPOAM", true).Single(b => b.Text == "POA&&M")).PerformClick();
        var caption = Application.OpenForms.Cast<Form>().SelectMany(TestSupport.AllControls).OfType<Label>().Single(l => l.Text == "POA&M");
        Assert.False(caption.UseMnemonic);
    }

    [Fact]
    public void Analyze_PredefinedView_AppliesItsLayout()
    {
        Settings.Default.TrialStartDate = DateTime.UtcNow.AddDays(-1);
        TestSupport.LoadSample();
        form = Start(new List<string>());
        var tabs = (UltraTabControl)form.Controls.Find("ultraTabControl1", true)[0];
        tabs.SelectedTab = tabs.Tabs.Cast<UltraTab>().Single(t => t.ToolTipText == "Analyze");
        Application.DoEvents();
        var analyze = form.Controls.Find("ucvulns1", true)[0];
        var combo = (ComboBox)analyze.Controls.Find("cmboLayout", true)[0];
        var grid = (UltraGrid)analyze.Controls.Find("ultraGrid1", true)[0];
        Assert.Equal(12, grid.Rows.GetFilteredInNonGroupByRows().Length);

        // A click lists the embedded views; picking one applies it.
        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(combo, new object[] { EventArgs.Empty });
        Assert.Contains("CriticalHigh.xml", combo.Items.Cast<string>());
        combo.SelectedItem = "Summary.xml";
        combo.SelectedItem = "CriticalHigh.xml";

        var columns = grid.DisplayLayout.Bands[0].Columns;
        Assert.True(columns["Description"].Hidden);
        Assert.False(columns["Plugin Name"].Hidden);
        var shown = grid.Rows.GetFilteredInNonGroupByRows().Select(r => r.Cells["Nessus Severity"].Text).ToList();
        Assert.Equal(new[] { "Critical", "High" }, shown.OrderBy(s => s));
    }
}
