// Stand-in for the Excel program that hosts the add-in: it loads the add-in as the VSTO loader does,
// prints its ribbon, and takes typed lines from standard input in place of a user and of i-control:
//   A1 Application: Tecan i-control   writes a cell of the active sheet (nothing after the address
//                                     clears it)
//   click checkBoxSave                presses a ribbon control by name (a check box toggles first)
//   sheet                             adds a sheet to the active workbook
//   book                              adds a workbook
// End of input shuts the add-in down.
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ExcelStandIn
{
    public static class Host
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Excel.exe <add-in assembly>");
                return 2;
            }
            var app = new Application();
            app.Workbooks.Add(Type.Missing);
            var addIn = Load(app, args[0]);
            Console.Write(PrintRibbon(addIn));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    Console.Write(TypeLine(app, addIn, line));
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                }
            }
            addIn.Stop();
            return 0;
        }

        /// <summary>Creates the assembly's startup object with the factory and the host's services, and starts it.</summary>
        public static AddInBase Load(Application app, string path)
        {
            var type = Assembly.LoadFrom(path).GetTypes().Single(t => t.IsDefined(typeof(StartupObjectAttribute), false));
            var services = new ServiceContainer();
            services.AddService(typeof(Microsoft.Office.Interop.Excel.Application), app);
            var addIn = (AddInBase)Activator.CreateInstance(type, new Microsoft.Office.Tools.Excel.ApplicationFactory(), services);
            addIn.Start();
            return addIn;
        }

        /// <summary>Does what one typed line says; returns what is to be printed.</summary>
        public static string TypeLine(Application app, AddInBase addIn, string line)
        {
            var book = (Workbook)app.ActiveWorkbook;
            var cell = Regex.Match(line, "^([A-Z]+)([0-9]+)(?: (.*))?$");
            if (cell.Success)
            {
                int column = cell.Groups[1].Value.Aggregate(0, (sum, letter) => sum * 26 + letter - 'A' + 1);
                book.ActiveSheet.Cells[int.Parse(cell.Groups[2].Value), column] = cell.Groups[3].Value;
                return "";
            }
            if (line.StartsWith("click "))
            {
                var name = line.Substring("click ".Length);
                Controls(addIn).Single(c => c.Name == name).PerformClick();
                return PrintRibbon(addIn);
            }
            if (line == "sheet") book.AddSheet();
            else if (line == "book") app.Workbooks.Add(Type.Missing);
            else if (line.Trim() != "") throw new ArgumentException("not understood: " + line);
            return "";
        }

        static IEnumerable<RibbonControl> Controls(AddInBase addIn) =>
            addIn.Factory.GetRibbonFactory().Ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items);

        public static string PrintRibbon(AddInBase addIn)
        {
            var text = new StringWriter();
            foreach (var tab in addIn.Factory.GetRibbonFactory().Ribbons.SelectMany(r => r.Tabs))
            {
                text.WriteLine($"[{tab.Label}]");
                foreach (var group in tab.Groups)
                    text.WriteLine($"  {group.Label}: " + string.Join(" | ", group.Items.Select(c =>
                        (c is RibbonCheckBox box ? (box.Checked ? "[x] " : "[ ] ") : "") + c.Label + (c.Enabled ? "" : " (disabled)"))));
            }
            return text.ToString();
        }
    }
}
