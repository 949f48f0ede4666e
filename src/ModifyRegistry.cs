using Microsoft.Win32;
using System;

namespace SolreNex
{
    /// <summary>
    /// Reads and writes the program's own values under HKEY_CURRENT_USER\ + Constants.RegKeyName.
    /// </summary>
    public class ModifyRegistry
    {
        /// <summary>
        /// Returns the value as an int, or 0 where the key or the value is missing.
        /// </summary>
        public int ReadInt(string KeyName)
        {
            using (RegistryKey sk = Registry.CurrentUser.OpenSubKey(Constants.RegKeyName))
            {
                if (sk == null)
                    return 0;
                return Convert.ToInt32(sk.GetValue(KeyName, 0));
            }
        }

        public void Write(string KeyName, int Value)
        {
            using (RegistryKey sk = Registry.CurrentUser.CreateSubKey(Constants.RegKeyName))
            {
                sk.SetValue(KeyName, Value);
            }
        }
    }
}
