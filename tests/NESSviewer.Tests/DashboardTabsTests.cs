/*
 * Checks the Dashboard and Hardware tabs against the sample scan. Each test places a user control
 * on a real form, shows it and pumps messages, then finds its UltraGrid and reads the DataTable
 * bound to it. The constructor loads the sample before every test, and Dispose resets the form,
 * the DOD-severity setting and the loaded tables, because all of these are static and shared. The
 * Collection attribute groups the class with the other DataTables tests, which xUnit never runs in
 * parallel with each other. Several tests also check that a tab hands its grid to
 * ucGenerateReports.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NessViewer;
using NessViewer.Properties;
using Xunit;

/// <summary>
/// The Dashboard's Totals, Scan Information and Totals by Asset tabs and the Reports > Hardware
/// tab on Data/sample.nessus: one scan of three hosts, .10 web01.example.com (credentialed;
/// Critical 1, Medium 1, Information 4), .20 (High 1, Low 1, Information 2) and .30 PRINTER01
/// (Medium 1, Information 1). Each tab is shown on a form as Form1 places it.
/// </summary>
[Collection("DataTables")]
public class DashboardTabsTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test gets its own form, and Dispose takes the
    /// added tab with it.
    /// </summary>
    private readonly Form form = new Form();

    public DashboardTabsTests()
    {
        TestSupport.LoadSample();
    }

    public void Dispose()
    {
        form.Dispose();
        Settings.Default.DashSeverity = false;
        DataTablesLoad.removeAll();
    }

    /// <summary>Places the tab on the form, shows it and returns its grid.</summary>
    private UltraGrid Show(UserControl tab, string name)
    {
        tab.Name = name;
        tab.Dock = DockStyle.Fill;
        form.Controls.Add(tab);
        // Showing the form creates the handles, which raises the user control's Load. DoEvents
        // then runs any queued messages, so the grid is filled before it is read.
        form.Show();
        Application.DoEvents();
        return Grid(tab);
    }

    /// <summary>
    /// Searches depth first: it returns the control itself if it is an UltraGrid, otherwise the
    /// first grid found among its children in Controls order, or null if there is none.
    /// </summary>
    private static UltraGrid Grid(Control control) =>
        control as UltraGrid ?? control.Controls.Cast<Control>().Select(Grid).FirstOrDefault(g => g != null);

    /// <summary>
    /// Throws InvalidCastException if the grid is bound to anything other than a DataTable, such as
    /// a DataView.
    /// </summary>
    private static DataTable Table(UltraGrid grid) => (DataTable)grid.DataSource;

    [Fact]
    public void Totals_CountFindingsPerNessusSeverity()
    {
        DataTable totals = Table(Show(new ucTotals(), "ucTotals1"));

        Assert.Equal(new[] { "Critical", "High", "Medium", "Low", "Information" }, totals.AsEnumerable().Select(r => r.Field<string>("Nessus Severity")));
        // Medium 2 is web01 plus PRINTER01; Information 7 is 4 + 2 + 1.
        Assert.Equal(new[] { 1, 1, 2, 1, 7 }, totals.AsEnumerable().Select(r => r.Field<int>("Total")));
    }

    [Fact]
    public void Totals_DashSeverityNamesTheDodScale()
    {
        // This is set before the tab is shown. Dispose sets it back to false, so later tests see
        // the Nessus names.
        Settings.Default.DashSeverity = true;

        DataTable totals = Table(Show(new ucTotals(), "ucTotals1"));

        Assert.Equal(new[] { "Very High", "High", "Moderate", "Low", "Information" }, totals.AsEnumerable().Select(r => r.Field<string>("DOD Severity")));
        // 57608, Medium with STIG CAT I, counts as High.
        Assert.Equal(new[] { 1, 2, 1, 1, 7 }, totals.AsEnumerable().Select(r => r.Field<int>("Total")));
    }

    [Fact]
    public void ScanStatus_TakesTheHostnamesAndDescriptionsOfTheFilesTabs()
    {
        var tab = new ucScanStatus();
        UltraGrid grid = Show(tab, "ucScanStatus1");
        // Mimics the Files tabs by mapping .20 to a hostname and a description, then applying both
        // to the loaded data.
        DataTables.createDThosts();
        DataTables.createDTdescriptions();
        DataTables._dthosts.Rows.Add("linux01", "192.168.1.20");
        DataTables._dtdescriptions.Rows.Add("linux01", "Build server");
        DataTablesLoad.Update_NessusData_Hosts();          // as the Hostname and Description tabs apply them
        DataTablesLoad.Update_NessusData_Descriptions();
        // The hide and show stand for the user coming back to the tab; the grid is read only after
        // that.
        tab.Visible = false;
        tab.Visible = true;
        Application.DoEvents();

        UltraGridRow linux = grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["HostIP"].Text == "192.168.1.20");
        Assert.Equal("linux01", linux.Cells["Host"].Text);
        Assert.Equal("Build server", linux.Cells["Host Description"].Text);
        // These two static tables are not reset by Dispose, so the test empties them itself.
        DataTables._dthosts.Clear();
        DataTables._dtdescriptions.Clear();
    }

    [Fact]
    public void ScanInformation_OneRowPerScan_FeedsTheReport()
    {
        UltraGrid grid = Show(new ucScanInformation(), "ucScanInformation1");

        // Single throws unless there is exactly one row, since the sample holds one scan.
        DataRow scan = Table(grid).AsEnumerable().Single();
        Assert.Equal("Sample Network Scan", scan["Report Name"]);
        Assert.Equal("sample.nessus", scan["Filename"]);
        Assert.Equal(new DateTime(2024, 1, 15, 10, 0, 0), scan["Scan Date"]);
        Assert.Equal(new DateTime(2024, 1, 1), scan["Plugin Date"]);
        Assert.Equal(3, scan["Hosts"]);
        Assert.Equal(1, scan["Credentialed Hosts"]);
        // Reference equality: the report generator must hold this very grid, not a copy.
        Assert.Same(grid, ucGenerateReports.UgScan);
    }

    [Fact]
    public void TotalsByAsset_CountsPerHostAndSeverity_FeedsTheReport()
    {
        UltraGrid grid = Show(new ucTotalsByAsset(), "ucTotalsByAsset1");

        DataTable assets = Table(grid);
        Assert.Equal(3, assets.Rows.Count);
        DataRow web = assets.Select("[Host IP] = '192.168.1.10'").Single();
        Assert.Equal("web01.example.com", web["Hostname"]);
        // The values are boxed and compared with Equals, so the columns must hold int: a long 6
        // would not equal 6. Total 6 is 1 + 0 + 1 + 0 + 4; for .20, 4 is 0 + 1 + 0 + 1 + 2.
        Assert.Equal(new object[] { 1, 0, 1, 0, 4, 6 }, new[] { "Critical", "High", "Medium", "Low", "Information", "Total" }.Select(c => web[c]));
        DataRow linux = assets.Select("[Host IP] = '192.168.1.20'").Single();
        Assert.Equal(new object[] { 0, 1, 0, 1, 2, 4 }, new[] { "Critical", "High", "Medium", "Low", "Information", "Total" }.Select(c => linux[c]));
        Assert.Same(grid, ucGenerateReports.UgOverview);
    }

    [Fact]
    public void Hardware_OneRowPerHostFromItsTags_FeedsTheReport()
    {
        UltraGrid grid = Show(new uchardware(), "uchardware1");

        // The grid is bound straight to the static hardware table, so the rows checked below are
        // the ones it shows.
        Assert.Same(DataTables._dthardware, grid.DataSource);
        Assert.Equal(3, DataTables._dthardware.Rows.Count);
        DataRow web = DataTables._dthardware.Select("HostIP = '192.168.1.10'").Single();
        Assert.Equal("web01.example.com", web["Hostname"]);
        Assert.Equal("Microsoft Windows Server 2019 Standard", web["OS"]);
        Assert.Equal("00:50:56:AA:BB:01", web["MAC Address"]);
        Assert.Equal("web01.example.com", web["DNS Name"]);
        Assert.Same(grid, ucGenerateReports.UgHardware);
    }

    [Fact]
    public void Hardware_RebuiltOnNextShowAfterReload()
    {
        var tab = new uchardware();
        Show(tab, "uchardware1");
        tab.Visible = false;

        // The data is cleared while the tab is hidden, after the first show had built three rows.
        DataTablesLoad.removeAll();
        tab.Visible = true;
        Application.DoEvents();

        // Empty rows mean the table was rebuilt from the cleared data on the second show rather
        // than kept.
        Assert.Empty(DataTables._dthardware.Rows);
    }
}
