/*
 * Exercises the POA&M report tab against the sample scan by driving its text boxes, check boxes
 * and export button, then reading the results from the shared static table DataTables._dtpoam.
 * Each test gets a fresh instance, so the constructor rebuilds the same starting point every time:
 * it turns off settings that change loading, clears the static tables, shows the tab, loads the
 * sample and runs its post-load tasks. Application.DoEvents is called after each UI change so
 * queued handlers finish before the table is read. The export test writes a workbook and reads it
 * back through the eMASS POA&M tab. Dispose resets every setting and table the tests touch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NessViewer;
using NessViewer.Properties;
using Xunit;

/// <summary>
/// Reports > POA&amp;M (ucPOAM) on Data/sample.nessus, placed on a form as Form1 places it. The
/// sample has five plugins above Information: 97833 (Very High), 57608 (Moderate, STIG CAT I: High),
/// 187315 (High), 85582 (Moderate), 70658 (Low).
/// </summary>
[Collection("DataTables")]
public class POAMTests : IDisposable
{
    /// <summary>
    /// Hosts the tab so it gets a window handle and is shown; it is disposed first in Dispose.
    /// </summary>
    private readonly Form form = new Form();
    /// <summary>
    /// Docked and named as on the main form, so the tab sees the same parent layout and name it has
    /// in the program.
    /// </summary>
    private readonly ucPOAM poam = new ucPOAM { Dock = DockStyle.Fill, Name = "ucPOAM1" };

    public POAMTests()
    {
        // Switches off old-host removal, FQDN removal and STIG severities, so each item's severity
        // comes from the Nessus severity alone (57608 stays Moderate).
        Settings s = Settings.Default;
        s.removeOldHosts = s.ucFilesNessusRemoveFQDN = s.severityUseSTIG = false;
        // Clears the remediation plan path and eMASS auto-load, so no other file feeds the items.
        s.ucRemediationPlanPath = "";
        s.ucemasspoamload = false;
        // The tab's static POA&M table outlives each instance and would otherwise keep rows from a
        // previous test.
        uceMASSpoam._dtpoam.Clear();
        DataTablesLoad.removeAll();
        // The tab is shown before the scan loads, so it is already live when the load and
        // post-load tasks run.
        form.Controls.Add(poam);
        form.Show();
        DataTablesLoad.loadNESSUS(TestSupport.Sample);
        DataTablesLoad.postLoadNessusTasks();
        // Lets queued UI work from the load finish before any test reads _dtpoam.
        Application.DoEvents();
    }

    public void Dispose()
    {
        // The form goes first so no handler on the tab runs while the settings and tables below
        // are reset.
        form.Dispose();
        Settings.Default.ucemasspoamload = false;
        Settings.Default.ucemasspoamfilepath = "";
        uceMASSpoam._dtpoam.Clear();
        DataTables._dtemasspoam.Clear();
        DataTablesLoad.removeAll();
    }

    /// <summary>
    /// Controls.Find searches all descendants; Single throws on zero or several matches, so a
    /// renamed or duplicated control fails the test.
    /// </summary>
    private T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

    /// <summary>
    /// Keys each POA&amp;M row by plugin ID; ToDictionary throws on a repeated ID, so this also
    /// checks there is one row per plugin.
    /// </summary>
    private static Dictionary<string, DataRow> Items() =>
        DataTables._dtpoam.AsEnumerable().ToDictionary(r => r.Field<string>("Security Checks"));

    [Fact]
    public void LoadedScans_GiveOneItemPerPluginAboveInformation()
    {
        // Sequence equality is order-sensitive, so this fixes both the row order and the absence
        // of Information-level plugins.
        Assert.Equal(new[] { "97833", "57608", "187315", "85582", "70658" },
            DataTables._dtpoam.AsEnumerable().Select(r => r.Field<string>("Security Checks")));
        DataRow critical = Items()["97833"];
        Assert.Equal("Very High", critical["Raw Severity"]);
        Assert.Equal("web01.example.com", critical["Devices Affected"]);
        // Reads "No" because no eMASS POA&M is loaded in this test.
        Assert.Equal("No", critical["In eMASS POA&M?"]);
    }

    [Fact]
    public void VeryHighSeverityCombo_ListsItsFiveValues()
    {
        // The designer binds this combo before its data source's rows are added.
        ComboBox list = Find<UltraCombo>(poam, "ucmboRAsevVeryHigh").Controls.OfType<ComboBox>().Single();

        // The values are expected in ascending rank order, from Very Low to Very High.
        Assert.Equal(new[] { "Very Low", "Low", "Moderate", "High", "Very High" }, list.Items.Cast<string>());
    }

    [Fact]
    public void ChangingADefault_ChangesTheItems()
    {
        // Setting Text raises the box's change event; DoEvents lets the tab push the new office
        // into every row.
        poam.Controls.Find("utxteValOffice", true).Single().Text = "N12 Cyber";
        Application.DoEvents();

        Assert.All(DataTables._dtpoam.AsEnumerable(), r => Assert.Equal("N12 Cyber", r["Office/Org"]));
    }

    [Fact]
    public void DatesBySeverity_GiveEachItemTheDateOfItsSeverity()
    {
        poam.Controls.Find("utxteCompDate", true).Single().Text = "12/31/2030";
        poam.Controls.Find("utxteDateCatI", true).Single().Text = "06/30/2030";
        Assert.Equal("12/31/2030", Items()["187315"]["POA&M Scheduled Completion Date"]);

        Find<UltraCheckEditor>(poam, "uceDatesSev").Checked = true;
        Application.DoEvents();

        var items = Items();
        Assert.Equal("06/30/2030", items["187315"]["POA&M Scheduled Completion Date"]);
        Assert.Equal("", items["97833"]["POA&M Scheduled Completion Date"]);
    }

    [Fact]
    public void Export_WritesAWorkbookTheEMASSPOAMTabReadsBack()
    {
        poam.Controls.Find("utxteValOffice", true).Single().Text = "N12 Cyber";
        // A GUID name keeps runs from colliding; the finally block deletes the file even when an
        // assert fails.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        try
        {
            // Answers the save dialog as a user would: types the path and clicks Save.
            using (TestSupport.AnswerFileDialog(path))
                Find<UltraButton>(poam, "ubtnExportExcel").PerformClick();
            Assert.True(File.Exists(path));

            // The eMASS POA&M tab loads the saved file when it starts.
            Settings.Default.ucemasspoamload = true;
            Settings.Default.ucemasspoamfilepath = path;
            // The form is disposed right after its load runs, but _dtemasspoam is static, so the
            // rows read below stay.
            using (var emassForm = new Form())
            {
                emassForm.Controls.Add(new uceMASSpoam { Dock = DockStyle.Fill });
                emassForm.Show();
                Application.DoEvents();
            }

            var read = DataTables._dtemasspoam.AsEnumerable().ToDictionary(r => r.Field<string>("Security Checks"));
            // Keys are sorted because only the set of items is checked here, not their order in
            // the workbook.
            Assert.Equal(new[] { "187315", "57608", "70658", "85582", "97833" }, read.Keys.OrderBy(k => k));
            Assert.Equal("N12 Cyber", read["97833"]["Office/Org"]);
            Assert.Equal("Very High", read["97833"]["Raw Severity"]);
            Assert.Equal("SI-2", read["97833"]["Controls / APs"]);
            // The exported ID numbers items from 1, and 97833 is the first row.
            Assert.Equal("1", read["97833"]["ID"]);

            // With that POA&M loaded, every item is on it.
            DataTablesLoad.loadeMASSpoam();
            Assert.All(DataTables._dtpoam.AsEnumerable(), r => Assert.Equal("Yes", r["In eMASS POA&M?"]));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
