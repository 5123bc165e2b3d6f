/*
 * Tests grid behaviour shared by the tabs: the severity and IPv4 sort comparers, saving a grid
 * layout to XML and restoring it, the filter-clear button, the .NESSUS tab's drop hint, the
 * recent-files list and PopupForm's text. Grids here are created without a form; setting
 * DataSource raises InitializeLayout, and the tests hook comparers or Style.gridIntializeLayout
 * there, as the tabs do. Layout tests use a unique layout name and delete the saved file
 * afterwards. The recent-files test writes through the program's settings object and puts the old
 * value back.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using NessViewer;
using NessViewer.GridFunctions.GridSorting;
using Xunit;

public class StyleTests
{
    // The program's Settings.Default (the class is internal to the program).
    private static readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Style).Assembly
        .GetType("NessViewer.Properties.Settings").GetProperty("Default").GetValue(null);

    private static DataTable table(string column, params string[] values)
    {
        // Besides the named column, an "Other" column holds each value with "-x" added, giving the
        // layout tests a column to hide.
        var dt = new DataTable();
        dt.Columns.Add(column, typeof(string));
        dt.Columns.Add("Other", typeof(string));
        foreach (var v in values) dt.Rows.Add(v, v + "-x");
        return dt;
    }

    private static string[] sortedAscending(UltraGrid grid, string column)
    {
        // Setting the indicator sorts the rows at once, so reading Rows right after gives the
        // sorted order.
        grid.DisplayLayout.Bands[0].Columns[column].SortIndicator = SortIndicator.Ascending;
        return grid.Rows.Select(r => r.Cells[column].Text).ToArray();
    }

    /// <summary>
    /// Builds the path of a saved layout file so the tests can delete it afterwards.
    /// </summary>
    private static string layoutPath(string name) => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NessViewer", "GridLayouts", name + ".xml");

    [Fact]
    public void SeveritySortsByRankNotByText()
    {
        var grid = new UltraGrid();
        // The handler is attached before DataSource is set, because setting it raises
        // InitializeLayout, where the comparer must be in place.
        grid.InitializeLayout += (s, e) => e.Layout.Bands[0].Columns["DOD Severity"].SortComparer = new MySortComparer();
        grid.DataSource = table("DOD Severity", "Low", "Very High", "Information", "Moderate", "High");

        // A text sort would give High, Information, Low, Moderate, Very High; the comparer orders
        // by rank instead.
        Assert.Equal(new[] { "Information", "Low", "Moderate", "High", "Very High" }, sortedAscending(grid, "DOD Severity"));
    }

    [Fact]
    public void HostIpSortsInNumericIPv4Order()
    {
        var grid = new UltraGrid();
        grid.InitializeLayout += (s, e) => e.Layout.Bands[0].Columns["Host IP"].SortComparer = new IPColumnSortComparer("Host IP");
        grid.DataSource = table("Host IP", "10.0.0.10", "192.168.1.1", "10.0.0.9", "9.255.255.255");

        Assert.Equal(new[] { "9.255.255.255", "10.0.0.9", "10.0.0.10", "192.168.1.1" }, sortedAscending(grid, "Host IP"));
    }

    [Fact]
    public void SavedLayoutIsRestoredWithItsHiddenColumnAndFilter()
    {
        // A fresh name means no layout file from another run is read, and the finally block
        // removes this one.
        string name = "StyleTests_" + Guid.NewGuid().ToString("N");
        try
        {
            var style = new Style();
            var first = new UltraGrid();
            first.DataSource = table("Host IP", "1.1.1.1", "2.2.2.2");
            first.DisplayLayout.Bands[0].Columns["Other"].Hidden = true;
            first.DisplayLayout.Bands[0].ColumnFilters["Host IP"].FilterConditions.Add(FilterComparisionOperator.Equals, "2.2.2.2");
            // Saves the hidden column and the Host IP filter under this name.
            style.SaveGridAsXML(first, name);

            // A new grid, as after a restart: the tab restores the layout in InitializeLayout.
            var chooser = new UltraButton();
            var clear = new UltraButton { Visible = false };
            var second = new UltraGrid();
            // The four-argument overload is also given the column-chooser and clear buttons, which
            // the restore updates.
            second.InitializeLayout += (s, e) => new Style().gridIntializeLayout((UltraGrid)s, name, chooser, clear);
            second.DataSource = table("Host IP", "1.1.1.1", "2.2.2.2");

            Assert.True(second.DisplayLayout.Bands[0].Columns["Other"].Hidden);
            Assert.Equal(new[] { "2.2.2.2" }, second.Rows.GetFilteredInNonGroupByRows().Select(r => r.Cells["Host IP"].Text));
            // The clear button shows because the restored layout has a filter.
            Assert.True(clear.Visible);
            // Compared as ARGB because Color equality also compares the colour's name, which can
            // differ for the same value.
            Assert.Equal(((Color)settings["ColorStatusWarn"]).ToArgb(), chooser.BackColor.ToArgb());
        }
        finally
        {
            File.Delete(layoutPath(name));
        }
    }

    [Fact]
    public void ClearAllGridFiltersClearsSavesAndHidesTheButton()
    {
        string name = "StyleTests_" + Guid.NewGuid().ToString("N");
        try
        {
            var style = new Style();
            var grid = new UltraGrid();
            grid.DataSource = table("Host IP", "1.1.1.1", "2.2.2.2");
            grid.DisplayLayout.Bands[0].ColumnFilters["Host IP"].FilterConditions.Add(FilterComparisionOperator.Equals, "2.2.2.2");
            var clear = new UltraButton { Visible = false };
            // A filter change shows the clear button.
            style.afterRowFilterChanged(grid, name, clear);
            Assert.True(clear.Visible);

            // Removes the filters, hides the button and saves the unfiltered layout, which the
            // grid below loads.
            style.clearAllGridFilters(grid, name, clear);

            Assert.False(clear.Visible);
            Assert.Equal(2, grid.Rows.GetFilteredInNonGroupByRows().Length);
            var restored = new UltraGrid();
            // The two-argument overload restores without any buttons to update.
            restored.InitializeLayout += (s, e) => new Style().gridIntializeLayout((UltraGrid)s, name);
            restored.DataSource = table("Host IP", "1.1.1.1", "2.2.2.2");
            // Both rows pass, so the saved layout no longer holds the filter.
            Assert.Equal(2, restored.Rows.GetFilteredInNonGroupByRows().Length);
        }
        finally
        {
            File.Delete(layoutPath(name));
        }
    }

    [Fact]
    public void NessusTab_ShowsTheDropHintOverItsEmptyGrid()
    {
        using (var form = new Form { Width = 1000, Height = 700 })
        {
            var files = new ucFilesNessus { Dock = DockStyle.Fill, Name = "ucFilesNessus1" };
            form.Controls.Add(files);
            form.Show();
            Application.DoEvents();

            var grid = (UltraGrid)files.Controls.Find("ugFiles", true).Single();
            // The hint is a child control over the middle of the grid; the null-conditional lets a
            // missing hint fail the assert instead of throwing.
            Control shown = grid.GetChildAtPoint(new Point(grid.Width / 2, grid.Height / 2));
            Assert.Equal("Drag and drop .nessus files here", shown?.Text);
        }
    }

    [Fact]
    public void RecentFilesGoFirstWithoutDuplicates()
    {
        // The value is saved and restored in finally, because Save writes the setting to the
        // user's stored settings.
        var saved = settings["ucemasspoampreviousFiles"];
        try
        {
            // Starting from null checks that the handler creates the list itself.
            settings["ucemasspoampreviousFiles"] = null;
            var handler = new PreviousItemsHandler("ucemasspoampreviousFiles");
            handler.SavePreviousFile(@"C:\a.xlsx");
            handler.SavePreviousFile(@"C:\b.xlsx");
            // Saving a path that is already listed moves it to the front instead of adding it
            // twice.
            handler.SavePreviousFile(@"C:\a.xlsx");

            Assert.Equal(new[] { @"C:\a.xlsx", @"C:\b.xlsx" }, ((StringCollection)settings["ucemasspoampreviousFiles"]).Cast<string>());
        }
        finally
        {
            settings["ucemasspoampreviousFiles"] = saved;
            settings.Save();
        }
    }

    [Fact]
    public void PopupTextIsTheEditedText()
    {
        using (var popup = new PopupForm("original", null))
        {
            Assert.Equal("original", popup.PopupText);
            // PopupText follows the text box as it is edited, not only the text passed in.
            popup.Controls.OfType<TextBox>().Single().Text = "edited";
            Assert.Equal("edited", popup.PopupText);
        }
    }
}
