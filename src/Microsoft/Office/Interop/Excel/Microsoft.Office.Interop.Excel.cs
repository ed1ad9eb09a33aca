/*
 * Declares the part of Excel's COM object model that the add-in calls, with each type marked for
 * type equivalence so the runtime matches it to Excel's own by GUID and type identifier. No method
 * or accessor has a managed body: each call goes into Excel through IDispatch using the DispId it
 * carries, and object parameters travel as VARIANTs. Calls flow from Application, through
 * ActiveWorkbook or Workbooks, to a Workbook. The workbook's Sheets indexer hands back plain
 * objects that callers cast to Worksheet, and cell contents are read through Range. The delegates
 * receive Excel's application events, and the two enums supply integers that SaveAs takes.
 */
namespace Microsoft.Office.Interop.Excel {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// A rectangular block of cells, from one cell up to a whole sheet; being IEnumerable lets
    /// foreach walk it cell by cell, each cell arriving as another Range. The GUID must stay
    /// exactly as Excel registers it, because the runtime relies on it to treat this interface as
    /// Excel's own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("00020846-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Range : System.Collections.IEnumerable {
        
        /// <summary>
        /// Returns a Range over the same cells, useful for indexing them by row and column; it
        /// comes back as a COM interface pointer rather than as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        Microsoft.Office.Interop.Excel.Range Cells {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(238)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// 1-based number of the range's first column, so for B3:D5 it is 2, while Row gives 3 for
        /// the same range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(240)]
        int Column {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(240)]
            get;
        }
        
        /// <summary>
        /// Counts cells, not rows: a range of 2 rows by 3 columns gives 6. ExcelHelpers loops from
        /// 1 to this value and makes COM calls on every pass, so a large used range costs many
        /// round trips into Excel.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(118)]
            get;
        }
        
        /// <summary>
        /// DispId 0 makes this Excel's default member, so range[r, c] in C# reaches it; both
        /// indexes are optional VARIANTs and may be Type.Missing. Results are typed dynamic, so
        /// member access on them is late bound and unchecked until run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        dynamic this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object RowIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnIndex] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.Optional()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The same item lookup exposed as a plain method, which lets C# pass a single linear index
        /// with Type.Missing for ColumnIndex, as ExcelHelpers does; RowIndex here is not optional.
        /// With one index, cells are counted left to right, then top to bottom: in a range 3
        /// columns wide, index 5 is the second cell of the second row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object RowIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnIndex);
        
        /// <summary>
        /// Writes p2, carried as a VARIANT, into the cell that get_Item would return for the same
        /// RowIndex and ColumnIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        void set_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object RowIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object p2);
        
        /// <summary>
        /// 1-based number of the range's first row; like Column it looks only at the top-left
        /// corner, whatever the range's size.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        int Row {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(257)]
            get;
        }
        
        /// <summary>
        /// The cell's text as displayed after number formatting, so a column too narrow for its
        /// number can give "###" instead of the value; this property has no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        dynamic Text {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(138)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Raw value without currency or date conversion: dates come back as double serial numbers,
        /// numbers as double, text as string and empty cells as null, which ExcelHelpers relies on
        /// to skip them. For a range of more than one cell the getter returns a two-dimensional
        /// array instead of a single value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1388)]
        object Value2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(1388)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // Setting a single value on a range of several cells writes that value into each of
            // them.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(1388)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

    }


    /// <summary>
    /// All sheets of a workbook, chart sheets as well as worksheets, which is why the indexer
    /// returns object rather than Worksheet.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("000208D7-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Sheets : System.Collections.IEnumerable {
        
        /// <summary>
        /// Index is either a 1-based position or a sheet name, passed as a VARIANT. The result is a
        /// bare IDispatch that callers cast to Worksheet; that cast throws InvalidCastException for
        /// a chart sheet, and an index past the last sheet makes Excel raise a COM error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        object this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

    }

    /// <summary>
    /// The workbooks open in the running Excel instance; only Add is declared here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("000208DB-0000-0000-C000-000000000046")]
    [System.Reflection.DefaultMemberAttribute("_Default")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Workbooks : System.Collections.IEnumerable {
        
        /// <summary>
        /// Passing Type.Missing as Template creates a workbook with default sheets, while a file
        /// path creates one based on that file. LCIDConversion(1) makes the runtime insert the
        /// current culture's locale ID as a second argument after Template, where Excel's native
        /// signature expects it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(0xb5)]
        [System.Runtime.InteropServices.LCIDConversionAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Excel.Workbook Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Template);
    }
    
    
    /// <summary>
    /// Only one workbook is active at a time; ActiveWorkbook is null when none is open. SheetChange
    /// is raised after each change that the user or another program makes to cells, WorkbookActivate
    /// when a workbook becomes the active one (also when one is added or when the active one closes),
    /// WorkbookNewSheet when a sheet is added to an open workbook.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("000208D5-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Application {
        
        /// <summary>
        /// Each read is a fresh COM call, so two reads can return different workbooks if the user
        /// switches windows in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x134)]
        Microsoft.Office.Interop.Excel.Workbook ActiveWorkbook {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0x134)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Gives the live collection of open workbooks; its Add is how a new workbook is created.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x23c)]
        Microsoft.Office.Interop.Excel.Workbooks Workbooks {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0x23c)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both are the caller's to set back: Excel does not restore them when the macro or add-in
        /// call ends.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x17e)]
        bool ScreenUpdating {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0x17e)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0x17e)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// While this is false, Excel silently takes the default answer to each prompt; the SaveAs
        /// and Delete behaviour noted below depends on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x157)]
        bool DisplayAlerts {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0x157)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0x157)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Target is every cell that changed, which after a paste or fill can be a large block, so
        /// a handler has to walk Target rather than assume a single cell. A handler that writes to
        /// cells raises this event again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x61c)]
        event Microsoft.Office.Interop.Excel.AppEvents_SheetChangeEventHandler SheetChange;
        
        /// <summary>
        /// The handler gets the workbook and then the new sheet, the sheet typed object because it
        /// may be a chart sheet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x625)]
        event Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;
        
        /// <summary>
        /// The handler gets the workbook that has just become active.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x620)]
        event Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler WorkbookActivate;
    }
    
    /// <summary>
    /// One open workbook; its members give access to its sheets, saving under a new name and
    /// closing.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("000208DA-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Workbook {
        
        /// <summary>
        /// Returns the workbook's sheet collection, whose positions start at 1, the same numbering
        /// ExcelHelpers takes for sheetNum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1e5)]
        Microsoft.Office.Interop.Excel.Sheets Sheets {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0x1e5)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Filename is the full path; with DisplayAlerts off an existing file is overwritten without
        /// asking. FileFormat decides the format, not the extension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(0x785)]
        [System.Runtime.InteropServices.LCIDConversionAttribute(12)]
        void SaveAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Filename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object FileFormat, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Password, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object WriteResPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ReadOnlyRecommended, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CreateBackup, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] Microsoft.Office.Interop.Excel.XlSaveAsAccessMode AccessMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ConflictResolution, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object AddToMru, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TextCodepage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object TextVisualLayout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Local);
        
        /// <summary>
        /// After closing, the workbook that was active before becomes active again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(0x115)]
        [System.Runtime.InteropServices.LCIDConversionAttribute(3)]
        void Close([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object SaveChanges, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Filename, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object RouteWorkbook);
    }
    
    /// <summary>
    /// A single worksheet, obtained by casting an element of Sheets or the Sh argument of the
    /// events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("000208D8-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Worksheet {
        
        /// <summary>
        /// A name is unique within its workbook, so a sheet copied into a workbook that holds its
        /// name gets a suffix such as " (2)".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(110)]
            get;
            // Setting a name already used by another sheet in the workbook, or one containing
            // characters Excel forbids such as / or ?, makes Excel raise a COM error.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(110)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Deleting asks the user to confirm unless DisplayAlerts is off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        void Delete();
    }
    
    /// <summary>
    /// Only the integer is passed into Excel, so each member's value must equal the value in
    /// Excel's own enum; the scope GUID and name let the runtime treat this enum as Excel's.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlFileFormat")]
    public enum XlFileFormat {
        
        /// <summary>
        /// Passed as SaveAs's FileFormat to request Excel's default workbook format.
        /// </summary>
        xlWorkbookDefault = 51,
    }
    
    /// <summary>
    /// SaveAs takes AccessMode typed as this enum rather than as a VARIANT like its other
    /// parameters, so it is marshaled as a plain integer.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveAsAccessMode")]
    public enum XlSaveAsAccessMode {
        
        /// <summary>
        /// Keeps the workbook's current access mode when saving.
        /// </summary>
        xlNoChange = 1,
    }
    
    
    /// <summary>
    /// Parameter order and marshaling follow Excel's event: Sh arrives as a bare IDispatch that the
    /// handler must cast, while Target is already typed as Range.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_SheetChangeEventHandler")]
    public delegate void AppEvents_SheetChangeEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Sh, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Excel.Range Target);
    
    /// <summary>
    /// Wb arrives as an interface pointer already typed as Workbook, so the handler needs no cast.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler")]
    public delegate void AppEvents_WorkbookActivateEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Excel.Workbook Wb);
    
    /// <summary>
    /// Wb comes first and Sh second, the reverse of SheetChange, which passes the sheet first.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler")]
    public delegate void AppEvents_WorkbookNewSheetEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Microsoft.Office.Interop.Excel.Workbook Wb, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Sh);
}
