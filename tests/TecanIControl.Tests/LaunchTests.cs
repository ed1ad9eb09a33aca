using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

public class LaunchTests
{
    static readonly string LaunchLog = Path.Combine(Excel.Bin, "launches.log");

    /// <summary>Types the lines and returns the arguments the analysis was started with.</summary>
    static string Launched(Excel excel, params string[] lines)
    {
        // The log is shared by all tests and keeps earlier launches, so only a line past this
        // count belongs to this call.
        int before = File.Exists(LaunchLog) ? File.ReadAllLines(LaunchLog).Length : 0;
        excel.Type(lines);
        // The analysis is a separate process, so the log is polled every 100 ms for up to 30
        // seconds; a null result means no launch happened.
        for (var clock = Stopwatch.StartNew(); clock.Elapsed < TimeSpan.FromSeconds(30); Thread.Sleep(100))
        {
            var launches = File.Exists(LaunchLog) ? File.ReadAllLines(LaunchLog) : new string[0];
            if (launches.Length > before) return launches[before];
        }
        return null;
    }

    [Fact]
    public void MadCommentStartsTheAnalysisWithProtocolAndSavedFile()
    {
        var excel = new Excel();
        string protocol = Path.Combine(excel.DataFolder, "Elisa.assay");
        string saved = Path.Combine(excel.DataFolder, "Elisa - 20.03.2024 10 16 01.xlsx");
        Assert.Equal($"[{protocol}] [/import-raw:{saved}]", Launched(excel, Excel.Run("MAD Elisa /fast *2")));

        File.WriteAllText(protocol, "");
        // Once Elisa.assay exists, /fast is passed on but *2 is not, and the second save of the
        // same run ends in " (1)".
        Assert.Equal($"[{protocol}] [/import-raw:{saved.Replace(".xlsx", " (1).xlsx")}] [/fast]", Launched(excel, Excel.Run("MAD Elisa /fast *2")));
    }

    [Fact]
    public void ProtocolIsFoundByFileNameOrFullPath()
    {
        var excel = new Excel();
        string saved = Path.Combine(excel.DataFolder, "Elisa - 20.03.2024 10 16 01");
        Assert.Equal($"[{Path.Combine(excel.DataFolder, "Elisa.assay")}] [/import-raw:{saved}.xlsx]", Launched(excel, Excel.Run("Elisa.assay")));

        string elsewhere = Path.Combine(Path.GetTempPath(), "Elisa.assay");
        Assert.Equal($"[{elsewhere}] [/import-raw:{saved} (1).xlsx]", Launched(excel, Excel.Run(elsewhere)));
    }

    [Fact]
    public void NotInstalledShowsErrorAndNothingLaunchesWithoutProtocolOrLaunchChecked()
    {
        var notInstalled = new Excel();
        Excel.SetRegistry(Excel.DesktopKey, "InstallLocation", null);
        var error = Excel.Dialog(() => notInstalled.Type(Excel.Run("MAD Elisa")));
        Assert.Equal("Error", error.Item1);
        Assert.StartsWith("NormeRex Desktop not found.", error.Item2);

        var noProtocol = new Excel();
        Excel.SetRegistry(Excel.DesktopKey, "InstallLocation", null);
        Assert.Null(Excel.Dialog(() => noProtocol.Type(Excel.Run("Plain run"))));

        var launchUnchecked = new Excel();
        Excel.SetRegistry(Excel.DesktopKey, "InstallLocation", null);
        // The host toggles the check box before its Click, so one click clears it; the run is then
        // saved once but nothing launches.
        launchUnchecked.Type("click checkBoxLaunch");
        Assert.Null(Excel.Dialog(() => launchUnchecked.Type(Excel.Run("MAD Elisa"))));
        Assert.Single(launchUnchecked.Saved());
    }
}
