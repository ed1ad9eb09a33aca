using NormeRex.ExcelAddins.TecanIControl.Helpers;
using NormeRex.ExcelAddins.TecanIControl.Properties;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NormeRex.ExcelAddins.TecanIControl
{
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObject(0)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        const string AssayProtocolExtension = ".assay";

        Microsoft.Office.Tools.Excel.Worksheet _currentSheet;
        int _endTimeTargetCellRow, _endTimeTargetCellCol;
        int _commentTargetCellRow, _commentTargetCellCol;
        int _operationCountExpected = 1, _operationsCompleted;
        string _lastEndTime;

        private static bool IsCellTextEndTime(string s) => s == "End Time:" || s == "Endzeit:";
        private static bool IsCellTextComment(string s) => s == "Comment" || s == "Kommentar";
        private static bool IsCellTextIControlApplication(string cellText) => cellText == "Application: Tecan i-control" || cellText == "Programm: Tecan i-control";

        void ThisAddIn_Startup(object sender, EventArgs e)
        {
            AppendLog("ThisAddIn_Startup");
            Application.SheetChange += Application_SheetChange;
            Application.WorkbookNewSheet += Application_WorkbookNewSheet;
            Application.WorkbookActivate += Application_WorkbookActivate;
        }

        /// <summary>
        /// Handles the SheetChange event of the Application control.
        /// </summary>
        /// <param name="sheet">The sheet.</param>
        /// <param name="range">The range.</param>
        void Application_SheetChange(object sheet, Range range)
        {
            AppendLog("Application_SheetChange");
            CheckSheetChanges(sheet, range);
        }

        /// <summary>
        /// Handles the WorkbookNewSheet event of the Application control.
        /// </summary>
        /// <param name="wb">The wb.</param>
        /// <param name="sh">The sh.</param>
        void Application_WorkbookNewSheet(Microsoft.Office.Interop.Excel.Workbook wb, object sh)
        {
            AppendLog("Application_WorkbookNewSheet");
            ResetSettingsForSheet();
        }

        /// <summary>
        /// Handles the WorkbookActivate event of the Application control.
        /// </summary>
        /// <param name="wb">The wb.</param>
        void Application_WorkbookActivate(Microsoft.Office.Interop.Excel.Workbook wb)
        {
            AppendLog("Application_WorkbookActivate");
            ResetSettingsForSheet();
        }

        void ResetTargetEndTimeCell() => _endTimeTargetCellRow = _endTimeTargetCellCol = 0;
        void ResetTargetCommentCell() => _commentTargetCellCol = _commentTargetCellRow = 0;

        /// <summary>
        /// Resets the settings for sheet.
        /// </summary>
        void ResetSettingsForSheet()
        {
            ResetTargetEndTimeCell();
            ResetTargetCommentCell();
            _operationCountExpected = 1;
            _operationsCompleted = 0;
        }

        /// <summary>
        /// Appends the log.
        /// </summary>
        /// <param name="entry">The entry.</param>
        static void AppendLog(string entry)
        {
            string path = System.IO.Path.Combine(GetMeasurementsFolder(), "log.txt");
            if (File.Exists(path))
            {
                try
                {
                    File.AppendAllText(path, DateTime.Now.ToLongTimeString() + " " + entry + "\r\n");
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Displays the about.
        /// </summary>
        internal static void DisplayAbout()
        {
            AppendLog("DisplayAbout");
            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            MessageBox.Show("NormeRex Desktop Integration Add-In version: " + fileVersionInfo.FileVersion + ".", "About", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Displays the help.
        /// </summary>
        internal static void DisplayHelp()
        {
            AppendLog("DisplayHelp");
            MessageBox.Show("For support please contact support@helpdesk.example.", "Help", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Handles the Shutdown event of the ThisAddIn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            AppendLog("ThisAddIn_Shutdown");
        }

        private bool SaveMeasurements => Globals.Ribbons.Ribbon1.checkBoxSave.Checked;
        private bool LaunchNormeRexDesktop => Globals.Ribbons.Ribbon1.checkBoxLaunch.Checked;

        /// <summary>
        /// Checks the sheet changes.
        /// </summary>
        /// <param name="interOpSheet">The _worksheet_.</param>
        /// <param name="source">The target.</param>
        void CheckSheetChanges(object interOpSheet, Range source)
        {
            _currentSheet = ExcelHelpers.WorksheetInteropToVsto(interOpSheet);

            // Check first cell is null
            var firstCell = _currentSheet.Cells[1, 1].Value?.ToString();
            if (string.IsNullOrEmpty(firstCell))
            {
                AppendLog("CheckSheetChanges: FirstCell NullOrEmpty");
                return;
            }

            // Check first cell indicates Tecan i-Control
            if (!IsCellTextIControlApplication(firstCell))
            {
                AppendLog("CheckSheetChanges: FirstCell not i-control");
                return;
            }

            // Check if save measurements box checked
            if (SaveMeasurements)
            {
                // Excel will invoke multiple times if cells cut and pasted
                if (source.Cells.Count == 1)
                {
                    string cellText = source.Cells.Text;
                    AppendLog($"[{source.Cells.Row},{source.Cells.Column}] = {cellText}");

                    // See if cell matches any target cell conditions
                    if (EndTimeTargetCellNotSet())
                    {
                        if (IsCellTextEndTime(cellText))
                        {
                            AppendLog("CellTextEndTime found");
                            _endTimeTargetCellRow = source.Cells.Row;
                            _endTimeTargetCellCol = source.Cells.Column + 1;
                            AppendLog($"_endTimeTargetCellRow {_endTimeTargetCellRow} _endTimeTargetCellCol {_endTimeTargetCellCol}");
                        }
                    }

                    if (CommentTargetCellNotSet())
                    {
                        if (IsCellTextComment(cellText))
                        {
                            AppendLog("CellTextComment found");
                            _commentTargetCellRow = source.Cells.Row;
                            _commentTargetCellCol = source.Cells.Column + 4;
                            AppendLog($"_commentTargetCellRow {_commentTargetCellRow} _commentTargetCellCol {_commentTargetCellCol}");
                        }
                    }

                    if (IsEndTimeTargetCell(source))
                    {
                        AppendLog("Cell is EndTime Target");
                        ResetTargetEndTimeCell();
                        _lastEndTime = source.Text;
                    }
                    else if (IsCommentTargetCell(source))
                    {
                        AppendLog($"Cell is Comment Target. Comment: {cellText}");
                        SaveSheet(_currentSheet, _lastEndTime, cellText);
                    }
                }
                else
                {
                    AppendLog($"source.Cells.Count != 1 = Count = {source.Cells.Count}");
                }
            }
        }

        bool EndTimeTargetCellNotSet() => _endTimeTargetCellRow == 0 && _endTimeTargetCellCol == 0;
        bool CommentTargetCellNotSet() => _commentTargetCellCol == 0 && _commentTargetCellRow == 0;
        bool IsCommentTargetCell(Range source) => source.Cells.Row == _commentTargetCellRow && source.Cells.Column == _commentTargetCellCol;
        bool IsEndTimeTargetCell(Range source) => source.Cells.Row == _endTimeTargetCellRow && source.Cells.Column == _endTimeTargetCellCol;

        /// <summary>
        /// Matches the expected operation count.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        static Match MatchExpectedOperationCount(string text) => new Regex(@"\*\d+").Match(text);

        /// <summary>
        /// Saves sheet.
        /// </summary>
        void SaveSheet(Microsoft.Office.Tools.Excel.Worksheet sheet, string endTime, string commentValue)
        {
            AppendLog($"SaveSheet EndTime: {endTime} commentValue: {commentValue}");

            // Construct filename
            string fileName = endTime;
            string protocolFilePath = DetermineProtocolFromComment(commentValue, out string commandArguments);
            if (!string.IsNullOrEmpty(commentValue))
            {
                string protocolWithExtension = protocolFilePath == null ? commentValue : Path.GetFileNameWithoutExtension(protocolFilePath);
                fileName = $"{protocolWithExtension} - {fileName}";
            }
            fileName = RemoveIllegalFileNameCharacters(fileName);

            // Combine with data file location
            string dataFolder = GetMeasurementsFolder();
            string filePath = Path.Combine(dataFolder, fileName);

            // Add file extension
            filePath += ".xlsx";

            // Save to new workbook
            filePath = SaveSheetAsNewWorkbook(sheet, filePath);

            // Launch MAA
            if (protocolFilePath != null)
            {
                if (LaunchNormeRexDesktop)
                {
                    LaunchMaa(protocolFilePath, filePath, commandArguments);
                }
            }
        }

        /// <summary>
        /// Gets the normerex sub folder.
        /// </summary>
        /// <param name="subFolder">The sub folder.</param>
        /// <returns></returns>
        static string GetNormeRexSubFolder(string subFolder)
        {
            // Check if security folder used
            string securityEnabled = RegistryHelpers.GetRegistryValue(RegistryHive.LocalMachine, @"SOFTWARE\NormeRex\NormeRex Desktop\Security", "Enabled");
            if (!string.IsNullOrEmpty(securityEnabled) && securityEnabled != "0")
            {
                string securityDataFolder = RegistryHelpers.GetRegistryValue(RegistryHive.LocalMachine, @"SOFTWARE\NormeRex\NormeRex Desktop\Security", "DataFolder");
                if (!string.IsNullOrEmpty(securityDataFolder) && securityDataFolder != "<UserDefault>")
                {
                    return securityDataFolder;
                }
            }

            // Default data folder under the user's documents
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), $@"NormeRex\{subFolder}");
        }

        /// <summary>
        /// Gets the measurements folder.
        /// </summary>
        /// <returns></returns>
        public static string GetMeasurementsFolder()
        {
            string path = GetNormeRexSubFolder("Tecan i-control");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        /// <summary>
        /// Determine NormeRex protocol from the given Comment
        /// </summary>
        /// <param name="commentValue"></param>
        /// <param name="commandArguments"></param>
        /// <returns></returns>
        string DetermineProtocolFromComment(string commentValue, out string commandArguments)
        {
            if (!string.IsNullOrEmpty(commentValue))
            {
                commentValue = RemoveOperationCount(commentValue).Trim();
                string folder = GetNormeRexSubFolder("Protocols");
                if (commentValue.StartsWith("MAD "))
                {
                    string filename = commentValue.Substring("MAD ".Length);
                    commandArguments = SplitAnyArguments(ref filename);
                    return Path.Combine(folder, Path.ChangeExtension(filename, AssayProtocolExtension));
                }
                else if (commentValue.ToLower().Contains(AssayProtocolExtension))
                {
                    commandArguments = SplitAnyArguments(ref commentValue);
                    if (string.IsNullOrEmpty(Path.GetDirectoryName(commentValue)))
                    {
                        return Path.Combine(folder, commentValue);
                    }

                    return commentValue;
                }
            }

            commandArguments = null;
            return null;
        }

        /// <summary>
        /// Removes the operation count.
        /// </summary>
        /// <param name="commentValue">The comment value.</param>
        /// <returns></returns>
        private static string RemoveOperationCount(string commentValue)
        {
            var count = MatchExpectedOperationCount(commentValue);
            if (count.Success)
            {
                commentValue = commentValue.Replace(count.Value, "");
            }
            return commentValue;
        }

        string SplitAnyArguments(ref string commandLine)
        {
            var expr = "((?<= )\"/[^\"]*\")|((?<= )/[^ ]*)";
            IEnumerable<string> arguments = Regex.Matches(commandLine, expr).Cast<Match>().Select(m => m.Value);
            if (arguments.Any())
            {
                foreach (var arg in arguments)
                {
                    commandLine = commandLine.Replace(arg, "");
                }
                commandLine = commandLine.TrimEnd(' ');
                return string.Join(" ", arguments);
            }
            return null;
        }

        /// <summary>
        /// Gets the maa exe path.
        /// </summary>
        /// <returns></returns>
        static string GetMaaExePath()
        {
            string installerPath = GetMadInstallationFolder();
            if (string.IsNullOrEmpty(installerPath)) return null;
            return System.IO.Path.Combine(installerPath, "NormeRex.Desktop.Analysis.exe");
        }

        /// <summary>
        /// Gets the normerex installation folder.
        /// </summary>
        /// <returns></returns>
        private static string GetMadInstallationFolder() => RegistryHelpers.GetRegistryValue(RegistryHive.LocalMachine, @"SOFTWARE\NormeRex\NormeRex Desktop", "InstallLocation");

        /// <summary>
        /// Launches the analysis application.
        /// </summary>
        /// <param name="protocolFilePath">The file path.</param>
        /// <param name="measurementfilePath">The measurementfile path.</param>
        /// <param name="commandArgs">Additional command line arguments</param>
        void LaunchMaa(string protocolFilePath, string measurementfilePath, string commandArgs)
        {
            AppendLog($"LaunchMaa - protocolFilePath: {protocolFilePath} measurementfilePath: {measurementfilePath} commandArgs: {commandArgs}");
            string maaExe = GetMaaExePath();
            if (string.IsNullOrEmpty(maaExe) || !File.Exists(maaExe))
            {
                MessageBox.Show("NormeRex Desktop not found.  Please ensure that NormeRex Desktop is installed and try again.\r\n\r\nDownload from https://www.analysis-suite.example/desktop", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!File.Exists(measurementfilePath))
            {
                MessageBox.Show($"Measurement data file not found at {measurementfilePath}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (protocolFilePath == null)
            {
                Process.Start(maaExe, $@"/import-raw:""{measurementfilePath}""");
            }
            else
            {
                string assayProtocolFileArg = $@"""{protocolFilePath}"" /import-raw:""{measurementfilePath}""";
                if (File.Exists(protocolFilePath))
                {
                    Process.Start(maaExe, $@"{assayProtocolFileArg} {commandArgs}");
                }
                else
                {
                    Process.Start(maaExe, assayProtocolFileArg);
                }
            }
        }

        /// <summary>
        /// Removes the illegal file name characters.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns></returns>
        static string RemoveIllegalFileNameCharacters(string fileName)
        {
            return fileName
                .Replace("\\", " ")
                .Replace("/", " ")
                .Replace(":", " ")
                .Replace("*", " ")
                .Replace("?", " ")
                .Replace("\"", " ")
                .Replace("<", " ")
                .Replace(">", " ")
                .Replace("|", " ");
        }

        /// <summary>
        /// Saves the sheet as new workbook.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>The path it was saved under, made unique.</returns>
        string SaveSheetAsNewWorkbook(Microsoft.Office.Tools.Excel.Worksheet sheet, string filePath)
        {
            AppendLog($"SaveSheetAsNewWorkbook: {filePath}");

            // Ensure the filename is unique
            if (System.IO.File.Exists(filePath))
            {
                AppendLog($"File already exists: {filePath} - amending filePath");
                filePath = MakeFileNameUnique(filePath);
                AppendLog($"New unique filename: {filePath}");
            }

            Microsoft.Office.Tools.Excel.Workbook wb = ExcelHelpers.WorkbookInteropToVsto(sheet.Parent);

            // Disable screen updating
            Application.ScreenUpdating = false;

            // Copy sheet to a new workbook
            Microsoft.Office.Interop.Excel.Workbook workbook = Application.Workbooks.Add();
            try
            {
                sheet.Copy(Before: workbook.Sheets[1]);

                // Remove default sheet
                Microsoft.Office.Interop.Excel.Worksheet defaultSheet = ExcelHelpers.GetActiveWorkbookSheet(this, 2);
                string sheetName = defaultSheet.Name;
                defaultSheet.Delete();

                ExcelHelpers.GetActiveWorkbookSheet(this, 1).Name = sheetName;

                // Save and close new document
                if (!File.Exists(filePath))
                {
                    Application.DisplayAlerts = false;
                    workbook.SaveAs(filePath, XlFileFormat.xlWorkbookDefault,
                        Type.Missing, Type.Missing, Type.Missing, false, XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    Application.DisplayAlerts = true;
                    workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                }
            }
            catch
            {
                // Give Excel back its alerts and discard the unsaved copy
                Application.DisplayAlerts = true;
                workbook.Close(false, Type.Missing, Type.Missing);
                throw;
            }
            finally
            {
                // Re-enable screen updating
                Application.ScreenUpdating = true;
            }
            return filePath;
        }

        string MakeFileNameUnique(string filePath)
        {
            string directory = Path.GetDirectoryName(filePath);
            string fileName = Path.GetFileNameWithoutExtension(filePath);
            string extension = Path.GetExtension(filePath);
            int counter = 1;
            while (File.Exists(filePath))
            {
                filePath = Path.Combine(directory, $"{fileName} ({counter}){extension}");
                counter++;
            }
            return filePath;
        }

        #region VSTO generated code

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ThisAddIn(Microsoft.Office.Tools.Excel.ApplicationFactory factory, System.IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "AddIn", "ThisAddIn")
        {
            missing = System.Type.Missing;
            Globals.Factory = factory;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            this.Application = this.GetHostItem<Microsoft.Office.Interop.Excel.Application>(typeof(Microsoft.Office.Interop.Excel.Application), "Application");
            Globals.ThisAddIn = this;
            System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData()
        {
            if (this.DataHost == null)
            {
                return;
            }
            if (this.DataHost.IsCacheInitialized)
            {
                this.DataHost.FillCachedData(this);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName)
        {
            this.DataHost.StartCaching(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName)
        {
            this.DataHost.StopCaching(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName)
        {
            return this.DataHost.IsCached(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization()
        {
            this.BeginInit();
            this.CustomTaskPanes.BeginInit();
            this.VstoSmartTags.BeginInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization()
        {
            this.VstoSmartTags.EndInit();
            this.CustomTaskPanes.EndInit();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls()
        {
            this.CustomTaskPanes = Globals.Factory.CreateCustomTaskPaneCollection(null, null, "CustomTaskPanes", "CustomTaskPanes", this);
            this.VstoSmartTags = Globals.Factory.CreateSmartTagCollection(null, null, "VstoSmartTags", "VstoSmartTags", this);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName)
        {
            return this.DataHost.NeedsFill(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "17.0.0.0")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void OnShutdown()
        {
            this.VstoSmartTags.Dispose();
            this.CustomTaskPanes.Dispose();
            base.OnShutdown();
        }

        #endregion VSTO generated code
    }
}
