using Microsoft.Win32;

namespace Pelravel.Common
{
    /// <summary>
    /// Reads and writes values under HKEY_LOCAL_MACHINE. A value that is not a string or an int is
    /// stored as its string.
    /// </summary>
    public static class RegistryHandler
    {
        public static object RegistryGet(string path, string name, object defaultValue)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
            {
                return (key == null) ? defaultValue : key.GetValue(name, defaultValue);
            }
        }

        public static void RegistrySet(string path, string name, object value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
            {
                key.SetValue(name, value);
            }
        }
    }
}
