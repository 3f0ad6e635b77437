using Microsoft.Win32;

namespace ZenveNo.Infrastructure
{
    public class RegistryUtils
    {
        public static readonly RegistryUtils Instance = new RegistryUtils();

        /// <summary>
        /// Reads a string value from a key written as "HKLM\\..." or "HKCU\\..."; null when the key
        /// or the value is missing.
        /// </summary>
        public string GetRegKeyValue(string path, string name)
        {
            int separator = path.IndexOf('\\');
            RegistryKey root = path.Substring(0, separator) == "HKCU" ? Registry.CurrentUser : Registry.LocalMachine;
            using (RegistryKey key = root.OpenSubKey(path.Substring(separator + 1)))
            {
                return key?.GetValue(name) as string;
            }
        }
    }
}
