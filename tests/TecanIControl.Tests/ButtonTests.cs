/*
 * These tests click the ribbon's buttons on an Excel with the add-in loaded. They check that
 * opening the measurements folder recreates a deleted data folder, and that About and Help each
 * show a box with the expected caption and text.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class ButtonTests
{
    [Fact]
    public void OpenMeasurementsFolderCreatesTheFolder()
    {
        var excel = new Excel();
        // The constructor created the folder, so deleting it here makes the test pass only if the
        // click creates it again.
        Directory.Delete(excel.DataFolder);
        // Mono's shell execute stops before it reaches xdg-open and throws (README).
        Record.Exception(() => excel.Type("click buttonOpenMeasurementsFolder"));
        Assert.True(Directory.Exists(excel.DataFolder));
    }

    [Fact]
    public void AboutShowsTheFileVersionAndHelpTheSupportAddress()
    {
        var excel = new Excel();
        string version = FileVersionInfo.GetVersionInfo(Path.Combine(Excel.Bin, "NormeRex.ExcelAddins.TecanIControl.dll")).FileVersion;
        Assert.Equal(System.Tuple.Create("About", $"NormeRex Desktop Integration Add-In version: {version}."), Excel.Dialog(() => excel.Type("click buttonAbout")));
        Assert.Equal(System.Tuple.Create("Help", "For support please contact support@helpdesk.example."), Excel.Dialog(() => excel.Type("click buttonHelp")));
    }
}
