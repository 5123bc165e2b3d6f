using System;
using System.Configuration;
using System.Drawing;
using Xunit;

public class SettingsTests
{
    // A fresh instance reads the saved file, as the next start of the program does.
    private static ApplicationSettingsBase NewSettings() =>
        (ApplicationSettingsBase)Activator.CreateInstance(typeof(NessViewer.Resources.LocalizableStrings).Assembly
            .GetType("NessViewer.Properties.Settings"));

    [Fact]
    public void SavedSetting_IsReadBack_AndUntouchedDefaultsSurviveTheSave()
    {
        var folder = "/tmp/nv-settings-test-" + Guid.NewGuid().ToString("N");
        var first = NewSettings();
        var saved = first["LastFolderPath"];
        try
        {
            first["LastFolderPath"] = folder;
            first.Save();

            var next = NewSettings();
            Assert.Equal(folder, next["LastFolderPath"]);
            // Never set here: still the blue theme, the tips on and the grouped views' separator.
            Assert.Equal("blue.xml", next["GridPreset"]);
            Assert.Equal(Color.FromArgb(2, 44, 67).ToArgb(), ((Color)next["ColorBackground"]).ToArgb());
            Assert.Equal("True", next["TipsEnabledForm1"].ToString());
            Assert.Equal(";", next["GroupSeparator"]);
        }
        finally
        {
            first["LastFolderPath"] = saved;
            first.Save();
        }
    }
}
