/*
 * Converts Excel interop sheets and workbooks into their VSTO wrappers, fetches a sheet of the
 * active workbook by position, and lazily yields the non-empty cell values of a sheet's used range
 * as strings.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;

namespace NormeRex.ExcelAddins.TecanIControl.Helpers
{
    internal static class ExcelHelpers
    {
        internal static Worksheet WorksheetInteropToVsto(object interOpSheet)
        {
            if (interOpSheet is Excel.Worksheet worksheet)
                return Globals.Factory.GetVstoObject(worksheet);

            // Any argument that is not an interop worksheet ends here, null included, since the
            // type test fails for null.
            throw new InvalidCastException("Cannot convert Interop to VSTO object");
        }

        internal static Workbook WorkbookInteropToVsto(object interOpbook)
        {
            if (interOpbook is Excel.Workbook workbook)
                return Globals.Factory.GetVstoObject(workbook);

            throw new InvalidCastException("Cannot convert Interop to VSTO object");
        }

        internal static Excel.Worksheet GetActiveWorkbookSheet(this ThisAddIn addIn, int sheetNum)
        {
            // sheetNum starts at 1; with no workbook open ActiveWorkbook is null and this line
            // throws.
            return (Excel.Worksheet)addIn.Application.ActiveWorkbook.Sheets[sheetNum];
        }

        internal static IEnumerable<string> GetCellsStrings(this Worksheet sheet)
        {
            var range = sheet.UsedRange;

            for (int i = 1; i <= range.Count; i++)
            {
                // With a single index, cells are numbered row by row, so in a used range 3 columns
                // wide, i = 4 is the first cell of the second row.
                var cell = (Excel.Range)range.get_Item(i, Type.Missing);

                // Empty cells are skipped, so the sequence can be shorter than Count.
                if (cell.Value2 != null)
                    yield return cell.Value2.ToString();
            }
        }
    }
}
