/*
 * These tests type a run of plate-reader output into a test Excel host, then check which workbooks
 * the add-in saves to the data folder and what they contain. Most tests use Saved() to read the
 * file names written, and MiniExcel to open a saved file. A save happens only when the save option
 * is on, A1 names i-control, and the expected cell is changed on its own. The other tests cover
 * failure recovery, numbered names for repeated runs, folder choice from the security registry
 * key, and resets caused by a new sheet or an activated workbook.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MiniExcelLibs;
using NormeRex.ExcelAddins.TecanIControl;
using Xunit;

public class SaveTests
{
    [Fact]
    public void CommentWrittenSavesTheSheetAsNamedWorkbook()
    {
        var excel = new Excel();
        // The run's labels are rewritten to German, so the save must also recognise those labels.
        excel.Type(Excel.Run("Plate 1/2", "20.03.2024 10:16:01", "Programm: Tecan i-control").Select(line => line.Replace("End Time:", "Endzeit:").Replace("Comment", "Kommentar")).ToArray());

        // '/' and ':' become spaces, so "Plate 1/2" at "10:16:01" gives "Plate 1 2 - … 10 16 01".
        Assert.Equal(new[] { "Plate 1 2 - 20.03.2024 10 16 01.xlsx" }, excel.Saved());
        string path = Path.Combine(excel.DataFolder, excel.Saved()[0]);
        Assert.Equal(new[] { "Sheet1" }, MiniExcel.GetSheetNames(path));
        var rows = MiniExcel.Query(path).Cast<IDictionary<string, object>>().ToList();
        Assert.Equal("Programm: Tecan i-control", rows[0]["A"]);
        // Zero-based row 5 is sheet row 6, and the value there stays the text "0.123".
        Assert.Equal("0.123", rows[5]["B"]);
        // Index 21 is sheet row 22, column E: the cell whose lone write triggers the save in the
        // tests below.
        Assert.Equal("Plate 1/2", rows[21]["E"]);

        var marked = new Excel();
        marked.Type(Excel.Run("Assay *2"));
        // '*' also becomes a space, so "Assay *2" gives two spaces before the 2.
        Assert.Equal(new[] { "Assay  2 - 20.03.2024 10 16 01.xlsx" }, marked.Saved());
    }

    [Fact]
    public void FailedSaveGivesExcelBackItsScreenAlertsAndWorkbook()
    {
        var excel = new Excel();
        // A 300-character name makes the target path too long, so the save throws.
        Assert.ThrowsAny<IOException>(() => excel.Type(Excel.Run(new string('x', 300))));
        Assert.True(excel.App.ScreenUpdating);
        Assert.True(excel.App.DisplayAlerts);
        Assert.Single(excel.App.Books);
    }

    [Fact]
    public void NothingIsSavedUnlessSaveIsCheckedA1IsIControlAndOneCellChanges()
    {
        var unchecked_ = new Excel();
        // Save starts checked, so one click turns it off.
        unchecked_.Type("click checkBoxSave");
        unchecked_.Type(Excel.Run("Assay"));
        Assert.Empty(unchecked_.Saved());

        var other = new Excel();
        other.Type(Excel.Run("Assay", application: "Application: Other reader"));
        Assert.Empty(other.Saved());

        var pasted = new Excel();
        // Only the first eight lines are typed, and the triggering cell is written by hand below.
        pasted.Type(Excel.Run("Assay").Take(8).ToArray());
        var sheet = ((ExcelStandIn.Workbook)pasted.App.ActiveWorkbook).ActiveSheet;
        // A one-row, two-column range changes two cells at once, which must not trigger a save.
        new ExcelStandIn.Range(sheet, 22, 5, 1, 2).Value2 = "Assay";
        Assert.Empty(pasted.Saved());
        sheet.Cells[22, 5] = "Assay";
        Assert.Single(pasted.Saved());
    }

    [Fact]
    public void TakenNameIsSavedWithANumber()
    {
        var excel = new Excel();
        excel.Type(Excel.Run("Assay"));
        excel.Type(Excel.Run("Assay"));
        excel.Type(Excel.Run("Assay"));
        // The third save takes "(2)". Numbered names are listed first because a space sorts before
        // '.'.
        Assert.Equal(new[] { "Assay - 20.03.2024 10 16 01 (1).xlsx", "Assay - 20.03.2024 10 16 01 (2).xlsx", "Assay - 20.03.2024 10 16 01.xlsx" }, excel.Saved());
    }

    [Fact]
    public void SecuritySettingsChooseTheMeasurementsFolder()
    {
        var excel = new Excel();
        Assert.Equal(excel.DataFolder, ThisAddIn.GetMeasurementsFolder());

        string userDefault = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"NormeRex\Tecan i-control");
        // "<UserDefault>" maps to NormeRex\Tecan i-control under the user's documents folder.
        Excel.SetRegistry(Excel.SecurityKey, "DataFolder", "<UserDefault>");
        Assert.Equal(userDefault, ThisAddIn.GetMeasurementsFolder());

        Excel.SetRegistry(Excel.SecurityKey, "DataFolder", excel.DataFolder);
        // With Enabled set to "0", the DataFolder value is ignored.
        Excel.SetRegistry(Excel.SecurityKey, "Enabled", "0");
        Assert.Equal(userDefault, ThisAddIn.GetMeasurementsFolder());
    }

    [Fact]
    public void NewSheetOrActivatedWorkbookForgetsTheTrackedCells()
    {
        foreach (var reset in new[] { "sheet", "book" })
        {
            var excel = new Excel();
            // The sheet is captured before the reset so that the write below goes to the original
            // sheet.
            var sheet = ((ExcelStandIn.Workbook)excel.App.ActiveWorkbook).ActiveSheet;
            excel.Type(Excel.Run("Assay").Take(8).ToArray());
            excel.Type(reset);
            sheet.Cells[22, 5] = "Assay";
            Assert.Empty(excel.Saved());
        }
    }
}
