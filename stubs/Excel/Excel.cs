// Stand-in for Excel itself, which nothing serves outside Windows: an application with workbooks,
// worksheets and cells behind the interop interfaces, with the semantics their comments state.
// Writing cells raises SheetChange with the cells written; adding a workbook, or closing the active
// one, raises WorkbookActivate for the workbook that becomes active; adding a sheet raises
// WorkbookNewSheet. SaveAs writes a real .xlsx of the workbook's sheets through MiniExcel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MiniExcelLibs;
using Interop = Microsoft.Office.Interop.Excel;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("TecanIControl.Tests")]

namespace ExcelStandIn
{
    public sealed class Application : Interop.Application
    {
        /// <summary>The open workbooks, the active one last.</summary>
        internal readonly List<Workbook> Books = new List<Workbook>();

        public Application() => Workbooks = new Workbooks(this);

        public Interop.Workbook ActiveWorkbook => Books.LastOrDefault();
        public Interop.Workbooks Workbooks { get; }
        public bool ScreenUpdating { get; set; } = true;
        public bool DisplayAlerts { get; set; } = true;

        public event Interop.AppEvents_SheetChangeEventHandler SheetChange;
        public event Interop.AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;
        public event Interop.AppEvents_WorkbookActivateEventHandler WorkbookActivate;

        internal void Activate(Workbook book)
        {
            Books.Remove(book);
            Books.Add(book);
            WorkbookActivate?.Invoke(book);
        }

        internal void OnSheetChange(Worksheet sheet, Range target) => SheetChange?.Invoke(sheet, target);

        internal void OnNewSheet(Workbook book, Worksheet sheet) => WorkbookNewSheet?.Invoke(book, sheet);
    }

    public sealed class Workbooks : Interop.Workbooks
    {
        readonly Application app;

        internal Workbooks(Application app) => this.app = app;

        /// <summary>
        /// Template is ignored, so every new workbook starts with one sheet. Excel would base the
        /// new workbook on the template file or type given.
        /// </summary>
        public Interop.Workbook Add(object Template)
        {
            var book = new Workbook(app);
            app.Activate(book);
            return book;
        }

        public IEnumerator GetEnumerator() => app.Books.GetEnumerator();
    }

    public sealed class Workbook : Interop.Workbook
    {
        internal readonly Application App;
        internal readonly List<Worksheet> SheetList = new List<Worksheet>();
        internal Worksheet ActiveSheet;
        int sheetCount;

        /// <summary>A new workbook holds one sheet.</summary>
        internal Workbook(Application app)
        {
            App = app;
            NewSheet();
        }

        public Interop.Sheets Sheets => new Sheets(SheetList);

        Worksheet NewSheet()
        {
            ActiveSheet = new Worksheet(this, "Sheet" + ++sheetCount);
            SheetList.Add(ActiveSheet);
            return ActiveSheet;
        }

        internal void AddSheet() => App.OnNewSheet(this, NewSheet());

        /// <summary>
        /// FileFormat and the other options are ignored. The stub always writes .xlsx and
        /// overwrites silently, whereas Excel saves in the format asked for and, while
        /// DisplayAlerts is true, asks before overwriting.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, Interop.XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            var sheets = SheetList.ToDictionary(sheet => sheet.Name, sheet => (object)sheet.Rows());
            var plain = new MiniExcelLibs.OpenXml.OpenXmlConfiguration { FreezeRowCount = 0, AutoFilter = false };
            MiniExcel.SaveAs((string)Filename, sheets, printHeader: false, excelType: ExcelType.XLSX, configuration: plain, overwriteFile: true);
        }

        /// <summary>
        /// SaveChanges and Filename are ignored and nothing is saved, whereas Excel saves the
        /// workbook first when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            App.Books.Remove(this);
            if (App.Books.Count > 0) App.Activate(App.Books.Last());
        }
    }

    public sealed class Sheets : Interop.Sheets
    {
        readonly List<Worksheet> sheets;

        internal Sheets(List<Worksheet> sheets) => this.sheets = sheets;

        /// <summary>
        /// Names match case-sensitively here, whereas Excel matches sheet names regardless of case.
        /// </summary>
        public object this[object Index] => Index is string name ? sheets.First(sheet => sheet.Name == name) : sheets[(int)Index - 1];

        public IEnumerator GetEnumerator() => sheets.GetEnumerator();
    }

    public sealed class Worksheet : Interop.Worksheet
    {
        internal readonly Workbook Book;
        internal readonly Dictionary<(int Row, int Column), object> Values = new Dictionary<(int Row, int Column), object>();

        internal Worksheet(Workbook book, string name)
        {
            Book = book;
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>
        /// The sheet is removed at once, even the last one and without a prompt. Excel refuses to
        /// delete a workbook's only visible sheet and asks for confirmation while DisplayAlerts is
        /// true.
        /// </summary>
        public void Delete() => Book.SheetList.Remove(this);

        internal Range Cells => new Range(this, 1, 1, 1048576, 16384);

        /// <summary>From the first used row and column to the last.</summary>
        internal Range UsedRange
        {
            get
            {
                if (Values.Count == 0) return new Range(this, 1, 1, 1, 1);
                int top = Values.Keys.Min(k => k.Row), left = Values.Keys.Min(k => k.Column);
                return new Range(this, top, left, Values.Keys.Max(k => k.Row) - top + 1, Values.Keys.Max(k => k.Column) - left + 1);
            }
        }

        /// <summary>Copies the sheet before or after target, in target's workbook.</summary>
        internal void Copy(object target, bool before)
        {
            var at = (Worksheet)target;
            string name = Name;
            for (int n = 2; at.Book.SheetList.Any(sheet => sheet.Name == name); n++) name = $"{Name} ({n})";
            var copy = new Worksheet(at.Book, name);
            foreach (var value in Values) copy.Values.Add(value.Key, value.Value);
            at.Book.SheetList.Insert(at.Book.SheetList.IndexOf(at) + (before ? 0 : 1), copy);
            at.Book.ActiveSheet = copy;
        }

        internal IEnumerable<Dictionary<string, object>> Rows()
        {
            int rows = Values.Keys.Select(k => k.Row).DefaultIfEmpty(1).Max(), columns = Values.Keys.Select(k => k.Column).DefaultIfEmpty(1).Max();
            for (int row = 1; row <= rows; row++)
                yield return Enumerable.Range(1, columns).ToDictionary(column => column.ToString(), column => Values.TryGetValue((row, column), out var value) ? value : null);
        }
    }

    public sealed class Range : Interop.Range
    {
        readonly Worksheet sheet;
        readonly int rows, columns;

        internal Range(Worksheet sheet, int row, int column, int rows, int columns)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            this.rows = rows;
            this.columns = columns;
        }

        public Interop.Range Cells => this;
        public int Column { get; }
        public int Row { get; }
        public int Count => checked(rows * columns);

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get => get_Item(RowIndex, ColumnIndex);
            set => set_Item(RowIndex, ColumnIndex, value);
        }

        public object get_Item(object RowIndex, object ColumnIndex)
        {
            int row = Convert.ToInt32(RowIndex) - 1, column;
            if (ColumnIndex == null || ColumnIndex == Type.Missing)
            {
                column = row % columns;
                row /= columns;
            }
            else column = Convert.ToInt32(ColumnIndex) - 1;
            return new Range(sheet, Row + row, Column + column, 1, 1);
        }

        public void set_Item(object RowIndex, object ColumnIndex, object p2) => ((Range)get_Item(RowIndex, ColumnIndex)).Value2 = p2;

        IEnumerable<object> UsedValues() => sheet.Values.Where(v => v.Key.Row >= Row && v.Key.Row < Row + rows && v.Key.Column >= Column && v.Key.Column < Column + columns).Select(v => v.Value);

        public dynamic Text
        {
            get
            {
                var texts = UsedValues().Select(value => value.ToString()).ToList();
                if (texts.Count < (long)rows * columns) texts.Add("");
                return texts.Distinct().Count() == 1 ? texts[0] : null;
            }
        }

        public object Value2
        {
            get
            {
                if (Count == 1) return UsedValues().FirstOrDefault();
                var values = Array.CreateInstance(typeof(object), new[] { rows, columns }, new[] { 1, 1 });
                foreach (Range cell in this) values.SetValue(cell.Value2, cell.Row - Row + 1, cell.Column - Column + 1);
                return values;
            }
            set
            {
                // An array value is stored whole in every cell, whereas Excel spreads a
                // two-dimensional array over the range cell by cell.
                foreach (Range cell in this)
                {
                    if (value == null || value as string == "") sheet.Values.Remove((cell.Row, cell.Column));
                    else sheet.Values[(cell.Row, cell.Column)] = value;
                }
                sheet.Book.App.OnSheetChange(sheet, this);
            }
        }

        /// <summary>Value as a late-bound caller reads it; without a data type it is Value2.</summary>
        public object Value => Value2;

        public IEnumerator GetEnumerator()
        {
            for (int row = 0; row < rows; row++)
                for (int column = 0; column < columns; column++)
                    yield return new Range(sheet, Row + row, Column + column, 1, 1);
        }
    }
}
