using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NessViewer;
using NessViewer.Properties;
using Xunit;

/// <summary>
/// View POA&amp;M in Analyze (ucvulns, ungrouped and grouped) and in View (ucview), on the sample
/// scan with an eMASS POA&amp;M item for plugin 97833, each control on a form as Form1 places it.
/// </summary>
[Collection("DataTables")]
public class ViewPoamTests : IDisposable
{
    private const string Plugin = "97833";
    private readonly Form form = new Form { Width = 1400, Height = 800 };

    public ViewPoamTests()
    {
        Settings.Default.ucemasspoamload = false;
        uceMASSpoam._dtpoam.Clear();
        TestSupport.LoadSample();
    }

    public void Dispose()
    {
        form.Dispose();
        uceMASSpoam._dtpoam.Clear();
        DataTablesLoad.removeAll();
    }

    /// <summary>Shows the tab on the form, then loads an eMASS item for the plugin as the eMASS tab
    /// leaves it in _dtpoam and applies it to the scan, and shows the tab again.</summary>
    private void ShowWithPoamItem(Control control)
    {
        form.Controls.Add(control);
        form.Show();
        Pump(300);
        if (!uceMASSpoam._dtpoam.Columns.Contains("Security Checks"))
        {
            uceMASSpoam._dtpoam.Columns.Clear();
            uceMASSpoam._dtpoam.Columns.Add("Security Checks");
            uceMASSpoam._dtpoam.Columns.Add("POA&M Status");
        }
        DataRow item = uceMASSpoam._dtpoam.NewRow();
        item["Security Checks"] = Plugin;
        item["POA&M Status"] = "Ongoing";
        uceMASSpoam._dtpoam.Rows.Add(item);
        DataTablesLoad.loadeMASSpoam();
        control.Visible = false;
        control.Visible = true;
        Pump(300);
    }

    private static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
    }

    private static DataGridView View(UltraGrid grid) => TestSupport.AllControls(grid).OfType<DataGridView>().Single();

    /// <summary>A left click at a point of the grid's view, as the mouse delivers it.</summary>
    private static void Click(DataGridView view, System.Drawing.Point p)
    {
        var args = new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
        foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { args });
    }

    /// <summary>Runs click while a timer waits for popupPOAM, reads its title and items, and closes it.</summary>
    private static (string title, string[] checks) OpenPopup(Action click)
    {
        (string, string[]) seen = (null, null);
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var popup = Application.OpenForms.OfType<popupPOAM>().FirstOrDefault();
            if (popup == null) return;
            var items = (DataTable)TestSupport.AllControls(popup).OfType<DataGridView>().Single().DataSource;
            seen = (popup.Text, items.AsEnumerable().Select(r => r.Field<string>("Security Checks")).ToArray());
            popup.Close();
        };
        timer.Start();
        click();
        DateTime end = DateTime.Now.AddSeconds(10);
        while (seen.Item1 == null && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        timer.Dispose();
        return seen;
    }

    /// <summary>Clicks the View POA&amp;M button drawn in the plugin's eMASS POA&amp;M Status cell.</summary>
    private static void ClickViewPoam(UltraGrid grid, Func<UltraGridRow, bool> isPlugin)
    {
        DataGridView view = View(grid);
        int row = grid.Rows.GetFilteredInNonGroupByRows().ToList().FindIndex(r => isPlugin(r));
        int col = view.Columns["eMASS POA&M Status"].Index;
        Assert.True(row >= 0);
        Assert.IsType<UltraTextEditor>(grid.Rows.GetFilteredInNonGroupByRows()[row].Cells["eMASS POA&M Status"].EditorComponent);
        view.FirstDisplayedScrollingRowIndex = row;
        // Scrolled to the column as a drag of the scroll bar does (Mono's view follows its Scroll event).
        var bar = view.Controls.OfType<HScrollBar>().Single();
        int x = Math.Min(view.GetColumnDisplayRectangle(col, false).X, bar.Maximum - bar.LargeChange + 1);
        bar.Value = x;
        typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, x, ScrollOrientation.HorizontalScroll) });
        Pump(200);
        var cell = view.GetCellDisplayRectangle(col, row, false);
        Click(view, new System.Drawing.Point(cell.Left + 10, cell.Top + cell.Height / 2));
    }

    [Fact]
    public void Analyze_ViewPoamButtonOpensThePluginsItems_UngroupedAndGrouped()
    {
        var vulns = new ucvulns { Dock = DockStyle.Fill, Name = "ucvulns1" };
        ShowWithPoamItem(vulns);
        UltraGrid grid = vulns.Controls.Find("ultraGrid1", true).OfType<UltraGrid>().Single();

        var (title, checks) = OpenPopup(() => ClickViewPoam(grid, r => r.Cells["PluginIDNoURL"].Text == Plugin));
        Assert.Equal("POA&M - " + Plugin, title);
        Assert.Equal(new[] { Plugin }, checks);

        vulns.Controls.Find("chkboxGroup", true).OfType<CheckBox>().Single().Checked = true;
        Pump(300);
        Assert.True(grid.DisplayLayout.Bands[0].Columns.Exists("PluginName"));
        (title, checks) = OpenPopup(() => ClickViewPoam(grid, r => r.Cells["PluginID"].Text == Plugin));
        Assert.Equal("POA&M - " + Plugin, title);
        Assert.Equal(new[] { Plugin }, checks);
    }

    [Fact]
    public void View_ViewPoamButtonOpensTheActiveRowsItems()
    {
        var viewTab = new ucview { Dock = DockStyle.Fill, Name = "ucview1" };
        ShowWithPoamItem(viewTab);
        UltraGrid grid = viewTab.Controls.Find("ultraGrid1", true).OfType<UltraGrid>().Single();
        var button = viewTab.Controls.Find("ubtnPOAM", true).OfType<UltraButton>().Single();
        DataGridView view = View(grid);
        int row = grid.Rows.GetFilteredInNonGroupByRows().ToList().FindIndex(r => r.Cells["PluginIDNoURL"].Text == Plugin);
        view.FirstDisplayedScrollingRowIndex = row;
        Pump(200);
        var cell = view.GetCellDisplayRectangle(view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.Displayed).Index, row, false);
        Click(view, new System.Drawing.Point(cell.Left + 5, cell.Top + cell.Height / 2));
        Pump(300);
        Assert.True(button.Visible);

        var (title, checks) = OpenPopup(button.PerformClick);
        Assert.Equal("POA&M - " + Plugin, title);
        Assert.Equal(new[] { Plugin }, checks);
    }
}
