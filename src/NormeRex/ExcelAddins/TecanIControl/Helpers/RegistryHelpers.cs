/*
 * Reads one value from the 32-bit view of a registry hive and returns an empty string when the
 * subkey or the value is missing.
 */
using Microsoft.Win32;

namespace NormeRex.ExcelAddins.TecanIControl.Helpers
{
    static class RegistryHelpers
    {
        public static string GetRegistryValue(RegistryHive hive, string subKey, string valueName)
        {
            // Registry32 makes a 64-bit process read the same 32-bit entries a 32-bit process
            // would.
            using (RegistryKey key = RegistryKey.OpenBaseKey(hive, RegistryView.Registry32))
            using (RegistryKey openedSubKey = key.OpenSubKey(subKey, false))
            {
                if (openedSubKey == null) return "";
                return openedSubKey.GetValue(valueName, "").ToString();
            }
        }
    }
}
