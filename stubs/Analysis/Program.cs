// Stand-in for NormeRex Desktop Analysis (NormeRex.Desktop.Analysis.exe), the product the add-in
// starts, which is not served here. It prints the arguments it was started with and appends them,
// one launch a line, to launches.log in its own folder. "/install" writes its folder to the
// registry as InstallLocation, as the product's installer does.
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;

static class Program
{
    static void Main(string[] args)
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        if (args.SequenceEqual(new[] { "/install" }))
        {
            using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(@"SOFTWARE\NormeRex\NormeRex Desktop"))
                key.SetValue("InstallLocation", folder);
            Console.WriteLine("NormeRex Desktop Analysis installed in " + folder);
            return;
        }
        string launch = string.Join(" ", args.Select(arg => $"[{arg}]"));
        Console.WriteLine("NormeRex Desktop Analysis started with " + launch);
        File.AppendAllText(Path.Combine(folder, "launches.log"), launch + Environment.NewLine);
    }
}
