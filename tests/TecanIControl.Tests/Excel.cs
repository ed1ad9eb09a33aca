using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExcelStandIn;
using Microsoft.Office.Tools;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Excel with the add-in loaded by the host's own loading code, its measurements going to a data
/// folder of the test's own through the registry's security settings.
/// </summary>
sealed class Excel
{
    internal const string SecurityKey = @"SOFTWARE\NormeRex\NormeRex Desktop\Security";
    internal const string DesktopKey = @"SOFTWARE\NormeRex\NormeRex Desktop";
    internal static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

    static Excel() => Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "tecan-tests-" + Guid.NewGuid(), "registry"));

    internal readonly ExcelStandIn.Application App = new ExcelStandIn.Application();
    internal readonly AddInBase AddIn;
    internal readonly string DataFolder = Path.Combine(Path.GetTempPath(), "tecan-tests-" + Guid.NewGuid());

    internal Excel()
    {
        Directory.CreateDirectory(DataFolder);
        SetRegistry(SecurityKey, "Enabled", "1");
        SetRegistry(SecurityKey, "DataFolder", DataFolder);
        SetRegistry(DesktopKey, "InstallLocation", Bin);
        App.Workbooks.Add(System.Type.Missing);
        AddIn = Host.Load(App, Path.Combine(Bin, "NormeRex.ExcelAddins.TecanIControl.dll"));
    }

    internal static void SetRegistry(string key, string name, string value)
    {
        using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
        using (var subKey = baseKey.CreateSubKey(key))
        {
            if (value == null) subKey.DeleteValue(name, false);
            else subKey.SetValue(name, value);
        }
    }

    /// <summary>Types the lines as the host takes them from standard input.</summary>
    internal string Type(params string[] lines) => string.Concat(lines.Select(line => Host.TypeLine(App, AddIn, line)));

    internal string Ribbon => Host.PrintRibbon(AddIn);

    /// <summary>What i-control writes for one run, the comment last.</summary>
    internal static string[] Run(string comment, string endTime = "20.03.2024 10:16:01", string application = "Application: Tecan i-control") => new[]
    {
        "A1 " + application, "A5 Well", "B5 Result", "A6 A1", "B6 0.123",
        "A20 End Time:", "B20 " + endTime, "A22 Comment", "E22 " + comment,
    };

    internal string[] Saved() => Directory.GetFiles(DataFolder, "*.xlsx").Select(Path.GetFileName).OrderBy(name => name).ToArray();

    /// <summary>Runs show, presses OK on the message box it opens, and returns the box's caption and text (null when none opened).</summary>
    internal static Tuple<string, string> Dialog(Action show)
    {
        Tuple<string, string> seen = null;
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                var box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                seen = Tuple.Create(box.Text, (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            };
            timer.Start();
            show();
        }
        return seen;
    }
}
