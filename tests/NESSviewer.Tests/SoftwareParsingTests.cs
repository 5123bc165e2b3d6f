/*
 * Checks the static helpers that turn Nessus plugin output and CPE strings into software names and
 * versions; no UI or shared state is involved. NessusSoftwareName folds a "[version ...]" tag into
 * the name unless the name already holds that version, pulls a dotted version out of a name, and
 * reads the "Installed version :" line of plugin output. CpeSoftware.Parse accepts both 2.2 and
 * 2.3 CPE forms and returns a "vendor product" label with a version, an empty version when it is
 * absent or "*", and null when the string is not usable.
 */
using NessViewer;
using Xunit;

public class SoftwareParsingTests
{
    [Fact]
    public void Line20811_VersionTagJoinsTheNameAndIsTheVersion()
    {
        // The Software tab strips "[installed on ...]" first, then cleans the rest.
        string name = NessusSoftwareName.Clean("  Microsoft Edge  [version 120.0.2210.91]  ");
        // The surrounding and doubled spaces are dropped, leaving single spaces.
        Assert.Equal("Microsoft Edge 120.0.2210.91", name);
        Assert.Equal("120.0.2210.91", NessusSoftwareName.ExtractVersion(name));
    }

    [Fact]
    public void Line20811_VersionAlreadyInNameIsNotRepeated()
    {
        Assert.Equal("7-Zip 23.01 (x64)", NessusSoftwareName.Clean("7-Zip 23.01 (x64)  [version 23.01]"));
    }

    [Fact]
    public void ExtractVersion_NoDottedNumberGivesEmpty()
    {
        // "10" and "22H2" have no dot, so neither counts as a version.
        Assert.Equal("", NessusSoftwareName.ExtractVersion("Microsoft Windows 10 22H2"));
    }

    [Fact]
    public void ExtractInstalledVersion_ReadsTheInstalledVersionLine()
    {
        // Only the "Installed version" line is read; the "Fixed version" line below it is ignored.
        string output = "\n  Path              : C:\\Program Files\\Foo\r\n  Installed version : 2.4.58\r\n  Fixed version     : 2.4.59\r\n";
        Assert.Equal("2.4.58", NessusSoftwareName.ExtractInstalledVersion(output));
    }

    [Fact]
    public void ExtractInstalledVersion_NoneGivesEmpty()
    {
        Assert.Equal("", NessusSoftwareName.ExtractInstalledVersion("The remote host is running Foo."));
    }

    [Fact]
    public void Parse_Cpe22()
    {
        // Underscores in the product become spaces, and vendor and product are joined with a
        // space.
        Assert.Equal(("apache http server", "2.4.58"), CpeSoftware.Parse("cpe:/a:apache:http_server:2.4.58"));
    }

    [Fact]
    public void Parse_Cpe23()
    {
        // In the 2.3 form, the fields after the version are ignored.
        Assert.Equal(("openbsd openssh", "9.6"), CpeSoftware.Parse("cpe:2.3:a:openbsd:openssh:9.6:*:*:*:*:*:*:*"));
    }

    [Fact]
    public void Parse_AbsentVersionIsEmpty()
    {
        Assert.Equal(("microsoft edge", ""), CpeSoftware.Parse("cpe:/a:microsoft:edge"));
        // A "*" in the version field counts as absent.
        Assert.Equal(("microsoft edge", ""), CpeSoftware.Parse("cpe:2.3:a:microsoft:edge:*:*:*:*:*:*:*:*"));
    }

    [Fact]
    public void Parse_UnparsableIsNull()
    {
        Assert.Null(CpeSoftware.Parse("Microsoft Edge"));
        // A vendor with no product is not enough to parse.
        Assert.Null(CpeSoftware.Parse("cpe:/a:microsoft"));
    }

    [Fact]
    public void CleanLabel_CollapsesSpaces()
    {
        Assert.Equal("Microsoft Windows 10", CpeSoftware.CleanLabel("  Microsoft  Windows 10 "));
    }
}
