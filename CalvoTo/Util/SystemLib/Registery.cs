using System;
using Microsoft.Win32;

namespace CalvoTo.Util.SystemLib
{
    /// <summary>
    /// Reads and writes the program's settings in the registry.
    /// Each method returns whether it did its work; isException tells that the last call could not open or write its key.
    /// </summary>
    public static class Registery
    {
        /// <summary>
        /// Each call resets isException first, so it only reflects the most recent call.
        /// </summary>
        public static bool isException = false;

        /// <summary>
        /// Opens HKEY_LOCAL_MACHINE\path for writing and looks for the value name.
        /// </summary>
        /// <returns>True if the value exists.</returns>
        public static bool LMCheckRegistery(string path, string name)
        {
            return Check(Registry.LocalMachine, path, name, null, true);
        }

        public static bool LMSetRegistery(string path, string name, string value)
        {
            return Set(Registry.LocalMachine, path, name, value);
        }

        public static bool LMDeleteRegistery(string path, string name)
        {
            isException = false;
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path, true))
                {
                    // A missing key or value returns false without setting isException.
                    if (key == null || key.GetValue(name) == null)
                    {
                        return false;
                    }
                    key.DeleteValue(name);
                }
            }
            catch (Exception)
            {
                isException = true;
                return false;
            }
            return true;
        }

        public static bool CUSetRegistery(string path, string name, string value)
        {
            return Set(Registry.CurrentUser, path, name, value);
        }

        /// <summary>
        /// Looks for the value name under HKEY_CURRENT_USER\path.
        /// </summary>
        /// <returns>True if the value is there and equals value.</returns>
        public static bool CUCheckRegistery(string path, string name, string value)
        {
            return Check(Registry.CurrentUser, path, name, value, false);
        }

        private static bool Check(RegistryKey root, string path, string name, string value, bool writable)
        {
            isException = false;
            try
            {
                using (RegistryKey key = root.OpenSubKey(path, writable))
                {
                    object data = key == null ? null : key.GetValue(name);
                    // A null value only tests existence. Otherwise the data is compared as text,
                    // so a DWORD 1 also matches "1".
                    return data != null && (value == null || data.ToString() == value);
                }
            }
            catch (Exception)
            {
                isException = true;
                return false;
            }
        }

        private static bool Set(RegistryKey root, string path, string name, string value)
        {
            isException = false;
            try
            {
                // CreateSubKey opens the key for writing, creating it if absent. A string value is
                // stored as REG_SZ.
                using (RegistryKey key = root.CreateSubKey(path))
                {
                    key.SetValue(name, value);
                }
            }
            catch (Exception)
            {
                isException = true;
                return false;
            }
            return true;
        }
    }
}
