using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using NessViewer;
using NessViewer.Properties;
using Xunit;

/// <summary>
/// Form1's Options tab, started behind a running trial on a reset settings profile (restored
/// afterwards): the licence status, Return License and the themes.
/// </summary>
[Collection("DataTables")]
public class OptionsTests : IDisposable
{
    private readonly Dictionary<string, object> saved;
    private readonly Form1 form;
    private readonly List<string> messages = new List<string>();

    public OptionsTests()
    {
        saved = Settings.Default.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => Settings.Default[p.Name]);
        Settings.Default.Reset();
        Settings.Default.EulaNotAccepted = false;
        Settings.Default.TrialStartDate = DateTime.UtcNow.AddDays(-3).AddMinutes(-1);
        // Form1 warns of the trial's end as of a licence's ("will expire in 11 days"), answered OK.
        form = StartTests.Start(new List<string>());
    }

    public void Dispose()
    {
        form.Dispose();
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Dispose();
        foreach (var pair in saved) Settings.Default[pair.Key] = pair.Value;
        Settings.Default.Save();
    }

    private Control OpenOptions()
    {
        var tabs = (UltraTabControl)form.Controls.Find("ultraTabControl1", true)[0];
        tabs.SelectedTab = tabs.Tabs.Cast<UltraTab>().Single(t => t.ToolTipText == "Options");
        Application.DoEvents();
        return form.Controls.Find("ucOptions1", true)[0];
    }

    /// <summary>Presses the options' font button and picks the size in the font dialog.</summary>
    private static void PickFontSize(Control options, string button, string size)
    {
        var pickSize = new Timer { Interval = 100 };
        pickSize.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Font");
            if (dialog == null) return;
            pickSize.Stop();
            ListBox sizes = TestSupport.AllControls(dialog).OfType<ListBox>().First();
            sizes.SelectedIndex = sizes.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == size);
            TestSupport.AllControls(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick();
        };
        pickSize.Start();
        ((Button)options.Controls.Find(button, true)[0]).PerformClick();
        pickSize.Dispose();
        StartTests.Pump();
    }

    [Fact]
    public void LicenceStatus_ShowsTheTrial_AndReturnLicenseWithoutActivationIsRefused()
    {
        Control options = OpenOptions();

        string status = options.Controls.Find("txtStatus", true)[0].Text;
        Assert.Contains("Status: TRIAL", status);
        Assert.Contains("Days Remaining: 11", status);
        Assert.Contains("Expires: " + DateTime.UtcNow.AddDays(11).ToLocalTime().ToShortDateString(), status);

        // Confirmed with OK; with no stored activation the client answers without a request (an
        // attempt at the unreachable host would give NETWORK_ERROR), and the program keeps running.
        using (TestSupport.AnswerMessageBoxes(messages))
        {
            ((Button)options.Controls.Find("ubtnReturnLicense", true)[0]).PerformClick();
            Application.DoEvents();
        }

        Assert.Equal(2, messages.Count);
        Assert.StartsWith("License Deactivation: Are you sure", messages[0]);
        Assert.Equal("License Error - NOT_ACTIVATED: No license is activated on this computer.", messages[1]);
        Assert.False(form.IsDisposed);
    }

    [Fact]
    public void ThemeAndFont_RestyleTheMainWindow_AndAreStillSetAfterARestart()
    {
        Control options = OpenOptions();
        var sidePanel = (UltraTabControl)form.Controls.Find("ultraTabControl1", true)[0];
        Color dark = Color.FromArgb(60, 57, 57);
        Assert.NotEqual(dark.ToArgb(), sidePanel.Appearance.BackColor.ToArgb());

        ((Button)options.Controls.Find("ubtnDark", true)[0]).PerformClick();
        StartTests.Pump();

        Assert.Equal(dark.ToArgb(), sidePanel.Appearance.BackColor.ToArgb());
        Assert.All(sidePanel.Tabs.Cast<UltraTab>(), t => Assert.Equal(dark.ToArgb(), t.Appearance.BackColor.ToArgb()));
        Assert.Equal(Color.FromArgb(16, 11, 7).ToArgb(), form.Controls.Find("ucvulns1", true)[0].BackColor.ToArgb());

        // The font button: 12 pt picked in the font dialog; Form1's dashboard buttons take it 2 pt smaller.
        PickFontSize(options, "ubtnFontAllOther", "12");
        Assert.Equal(10f, form.Controls.Find("ubtnScanStatus", true)[0].Font.Size);

        var next = new Settings();
        Assert.Equal(dark.ToArgb(), next.ColorSidepanel.ToArgb());
        Assert.Equal("dark.xml", next.GridPreset);
        Assert.Equal(12f, next.FontAllOther.Size);
    }

    [Fact]
    public void GridFont_ShowsInTheCellsAndHeadersOfAGrid()
    {
        TestSupport.LoadSample();
        Control options = OpenOptions();

        PickFontSize(options, "ubtnGridFont", "14");

        // The .NESSUS tab's grid, with the sample's file in its one row.
        var view = form.Controls.Find("ugFiles", true)[0].Controls.OfType<DataGridView>().Single();
        Font cells = view.Rows[0].Cells[0].InheritedStyle.Font;
        Assert.Equal(14f, cells.SizeInPoints);
        Assert.True(view.Rows[0].Height > cells.Height);
        Assert.Equal(14f, view.ColumnHeadersDefaultCellStyle.Font.SizeInPoints);
        Assert.True(view.ColumnHeadersHeight > view.ColumnHeadersDefaultCellStyle.Font.Height);
        DataTablesLoad.removeAll();
    }
}
