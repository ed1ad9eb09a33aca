/*
 * These tests check the ribbon layout when the add-in loads and the coupling between its two
 * checkboxes. They also check that sheet changes and workbook activation are logged only when a
 * log.txt file exists in the data folder.
 */
using System.IO;
using Xunit;

public class StartTests
{
    [Fact]
    public void LoadedAddInShowsItsRibbonAndSeesCellsWritten()
    {
        var excel = new Excel();
        // Carriage returns are removed so the comparison doesn't depend on line endings.
        Assert.Equal("[NormeRex Desktop]\n  i-control Integration: [x] Save Measurements | [x] Launch MAD Protocol | Open Measurements Folder...\n  Help: About | Help\n",
            excel.Ribbon.Replace("\r", ""));

        // An empty log.txt in the data folder switches logging on.
        File.WriteAllText(Path.Combine(excel.DataFolder, "log.txt"), "");
        excel.Type("A1 Application: Tecan i-control", "B3 0.5");
        string log = File.ReadAllText(Path.Combine(excel.DataFolder, "log.txt"));
        Assert.Contains("Application_SheetChange", log);
        // The log writes a cell as [row,column], so B3 appears as [3,2].
        Assert.Contains("[3,2] = 0.5", log);
    }

    [Fact]
    public void UncheckingSaveClearsAndDisablesLaunchAndCheckingItEnablesLaunchUnchecked()
    {
        var excel = new Excel();
        // Unchecking Save clears and disables Launch. Checking it again enables Launch but leaves
        // it unchecked.
        Assert.Contains("[ ] Save Measurements | [ ] Launch MAD Protocol (disabled)", excel.Type("click checkBoxSave"));
        Assert.Contains("[x] Save Measurements | [ ] Launch MAD Protocol |", excel.Type("click checkBoxSave"));
    }

    [Fact]
    public void LogIsWrittenOnlyWhenLogFileExists()
    {
        var excel = new Excel();
        excel.Type(Excel.Run("Assay"));
        Assert.False(File.Exists(Path.Combine(excel.DataFolder, "log.txt")));

        File.WriteAllText(Path.Combine(excel.DataFolder, "log.txt"), "");
        // Activating a workbook is logged once log.txt exists.
        excel.Type("book");
        Assert.Contains("Application_WorkbookActivate", File.ReadAllText(Path.Combine(excel.DataFolder, "log.txt")));
    }
}
