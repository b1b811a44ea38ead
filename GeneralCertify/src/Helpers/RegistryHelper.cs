using Microsoft.Win32;

namespace GeneralCertify.Helpers
{
    /// <summary>
    /// Reads and writes string values of a key under HKEY_LOCAL_MACHINE\SOFTWARE (the licence's
    /// folder, or another program's key such as the Crystal Reports runtime).
    /// </summary>
    public static class RegistryHelper
    {
        private const string Root = @"SOFTWARE\";

        /// <summary>The value, or null when the key or the value is missing.</summary>
        public static string Read(string keyName, string valueName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Root + keyName))
            {
                return key?.GetValue(valueName)?.ToString();
            }
        }

        public static void Write(string keyName, string valueName, string value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Root + keyName))
            {
                key.SetValue(valueName, value);
            }
        }

        public static void Delete(string keyName, string valueName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Root + keyName, true))
            {
                key?.DeleteValue(valueName, false);
            }
        }
    }
}
