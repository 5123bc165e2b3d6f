using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NessViewer;
using NessViewer.Properties;
using Xunit;

// The program keeps its scan data, settings and saved layouts process-wide, and WinForms wants one
// UI thread: the test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>What several test classes share: the sample scan, the controls of a form, and the
/// answers to the dialogs and message boxes that the program opens.</summary>
internal static class TestSupport
{
    public static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "sample.nessus");

    /// <summary>Clears the scan data and loads the sample scan as the .NESSUS tab does, with the
    /// load options off.</summary>
    public static void LoadSample()
    {
        Settings s = Settings.Default;
        s.removeOldHosts = s.ucFilesNessusRemoveFQDN = s.severityUseSTIG = s.DashSeverity = false;
        s.ucRemediationPlanPath = "";
        DataTablesLoad.removeAll();
        DataTablesLoad.loadNESSUS(Sample);
        DataTablesLoad.postLoadNessusTasks();
    }

    public static IEnumerable<Control> AllControls(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandchild in AllControls(child))
                yield return grandchild;
        }
    }

    /// <summary>Answers the next file dialog (save or open) with path, from a timer, while the
    /// program's call shows it. Returns the timer; dispose it after the call.</summary>
    public static Timer AnswerFileDialog(string path, string button = "Save")
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                List<Control> controls = AllControls(open).ToList();
                ComboBox fileName = controls.OfType<ComboBox>()
                    .FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                Button ok = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                if (fileName != null && ok != null)
                {
                    timer.Stop();
                    fileName.Text = path;
                    ok.PerformClick();
                    return;
                }
            }
        };
        timer.Start();
        return timer;
    }

    /// <summary>Closes every message box the program shows while the timer runs, pressing the
    /// button named (OK by default), and records their texts.</summary>
    public static Timer AnswerMessageBoxes(List<string> texts, string button = "OK")
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (open.GetType().Name != "MessageBoxForm") continue;
                // Mono's message box keeps its text in the field msgbox_text.
                object body = open.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(open);
                texts?.Add(open.Text + ": " + body);
                Button b = AllControls(open).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == button);
                if (b != null) b.PerformClick(); else open.Close();
            }
        };
        timer.Start();
        return timer;
    }
}
