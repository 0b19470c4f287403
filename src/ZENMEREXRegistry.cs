/*
 * Static helpers that read and write values under a registry hive, chosen either by the
 * ZENMEREX_REGKEY enum or by a hive name string. Each public overload only maps its selector to a
 * RegistryKey root and forwards to a private getString or setString, which opens the subkey, does
 * the work and closes it. Values are always written as their ToString text, and getBool, getLong
 * and getDWORD turn the text they read back into a type with Convert. A missing key or value
 * yields the caller's default.
 */
using System;
using System.Data;
using Microsoft.Win32;

namespace SolveTix
{
    class ZENMEREXRegistry
    {
        /// <summary>
        /// Numeric hive selector; any other value cast to this enum falls to the current-user hive
        /// in the switches below.
        /// </summary>
        public enum ZENMEREX_REGKEY
        {
            HKCR = 1,
            HKLM = 2,
            HKCU = 3
        }

        public static string getString(ZENMEREXRegistry.ZENMEREX_REGKEY regKey, String a_keyPath, String a_keyName, String a_default)
        {
            Microsoft.Win32.RegistryKey lx_regKey;


            switch (regKey)
            {
                case ZENMEREX_REGKEY.HKCR:
                    lx_regKey = Registry.ClassesRoot;
                    break;
                case ZENMEREX_REGKEY.HKLM:
                    lx_regKey = Registry.LocalMachine;
                    break;
                case ZENMEREX_REGKEY.HKCU:
                default:
                    lx_regKey = Registry.CurrentUser;
                    break;
            }

            return getString(lx_regKey, a_keyPath, a_keyName, a_default);

        }

        /// <summary>
        /// Matching is exact and case-sensitive: "HKLM" selects LocalMachine, while "hklm" or any
        /// unknown text falls to CurrentUser.
        /// </summary>
        public static string getString(string a_regKey, String a_keyPath, String a_keyName, String a_default)
        {
            Microsoft.Win32.RegistryKey lx_regKey;

            switch (a_regKey)
            {
                case "HKCU":
                default:
                    lx_regKey = Registry.CurrentUser;
                    break;
                case "HKCR":
                    lx_regKey = Registry.ClassesRoot;
                    break;
                case "HKLM":
                    lx_regKey = Registry.LocalMachine;
                    break;

            }

            return getString(lx_regKey, a_keyPath, a_keyName, a_default);


        }

        public static string getString(ZENMEREX_REGKEY a_regKey, String a_keyPath, String a_keyName)
        {
            return getString(a_regKey, a_keyPath, a_keyName, "");
        }

        public static string getString(string a_regKey, String a_keyPath, String a_keyName)
        {
            return getString(a_regKey, a_keyPath, a_keyName, "");
        }

        public static bool getBool(string a_regKey, String a_keyPath, String a_keyName, bool a_default)
        {
            // The default goes through bool.ToString, giving "True" or "False", which
            // Convert.ToBoolean accepts; stored text that is neither true nor false, ignoring
            // case, throws FormatException.
            string val = getString(a_regKey, a_keyPath, a_keyName, a_default.ToString());

            return Convert.ToBoolean(val);
        }

        public static int getLong(string a_regKey, String a_keyPath, String a_keyName, long a_default)
        {
            // Although the default is a long, the text is parsed with Convert.ToInt32, so a value
            // outside the int range throws OverflowException and non-numeric text throws
            // FormatException.
            string val = getString(a_regKey, a_keyPath, a_keyName, a_default.ToString());

            return Convert.ToInt32(val);
        }
        private static string getString(Microsoft.Win32.RegistryKey lx_regKey, String a_keyPath, String a_keyName, String a_default)
        {
            Microsoft.Win32.RegistryKey keys;
 
            String rvalue;
            rvalue = null;

            // The subkey is opened read-only; if it is missing, the default is returned and there
            // is nothing to close.
            keys = lx_regKey.OpenSubKey(a_keyPath, false);
            if (keys == null)
                return a_default;

            object rv = keys.GetValue(a_keyName);
            if (rv == null)
            {
                keys.Close();
                return a_default;
            }

            // Any stored type becomes text here; a DWORD of 30 becomes "30", which is what lets
            // getLong and getDWORD parse it.
            rvalue = rv.ToString();
 
            // The key is closed on both paths that opened it.
            keys.Close();

            return rvalue;

        }
        public static bool setString(ZENMEREX_REGKEY a_regKey, String a_keyPath, String a_keyName, Object a_keyValue)
        {
            Microsoft.Win32.RegistryKey lx_regKey;


            switch (a_regKey)
            {
                case ZENMEREX_REGKEY.HKCR:
                    lx_regKey = Registry.ClassesRoot;
                    break;
                case ZENMEREX_REGKEY.HKLM:
                    lx_regKey = Registry.LocalMachine;
                    break;
                case ZENMEREX_REGKEY.HKCU:
                default:
                    lx_regKey = Registry.CurrentUser;
                    break;
            }

            return setString(lx_regKey, a_keyPath, a_keyName, a_keyValue);
        }

        public static bool setString(string a_regKey, String a_keyPath, String a_keyName, Object a_keyValue)
        {
            Microsoft.Win32.RegistryKey lx_regKey;

            switch (a_regKey)
            {
                case "HKCU":
                default:
                    lx_regKey = Registry.CurrentUser;
                    break;
                case "HKCR":
                    lx_regKey = Registry.ClassesRoot;
                    break;
                case "HKLM":
                    lx_regKey = Registry.LocalMachine;
                    break;

            }

            return setString(lx_regKey, a_keyPath, a_keyName, a_keyValue);
        }

        public static bool setBool(string a_regKey, String a_keyPath, String a_keyName, Object a_keyValue)
        {
            return setString(a_regKey, a_keyPath, a_keyName, a_keyValue);
        }
        public static bool setLong(string a_regKey, String a_keyPath, String a_keyName, Object a_keyValue)
        {
            return setString(a_regKey, a_keyPath, a_keyName, a_keyValue);
        }
        private static bool setString(Microsoft.Win32.RegistryKey lx_regKey, String a_keyPath, String a_keyName, Object a_keyValue)
        {
            Microsoft.Win32.RegistryKey key;

            // The subkey is opened writable; if it is absent, CreateSubKey makes it together with
            // any missing parent keys.
            key = lx_regKey.OpenSubKey(a_keyPath, true);
            if (key == null)
                key = lx_regKey.CreateSubKey(a_keyPath);

            if (key == null)
                return false;

            try
            {
                // Every value is stored as a string, so setBool(true) stores "True". A null
                // a_keyValue throws inside the try and ends in the false branch after the key is
                // closed, while exceptions from opening or creating the key above are not caught
                // here.
                key.SetValue(a_keyName, a_keyValue.ToString());
                key.Close();

                return true;
            }
            catch
            {
                key.Close();

                return false;
            }
        }
        public static ulong getDWORD(ZENMEREX_REGKEY regKey, String a_keyPath, String a_keyName, long a_default)
        {
            // The text is parsed as a 32-bit unsigned value and widened to ulong; negative text or
            // anything above 4294967295 throws OverflowException.
            return Convert.ToUInt32(getString(regKey, a_keyPath, a_keyName, a_default.ToString()));
        }
        public static ulong getDWORD(String regKey, String a_keyPath, String a_keyName, long a_default)
        {
            return Convert.ToUInt32(getString(regKey, a_keyPath, a_keyName, a_default.ToString()));
        }
        public static ulong getDWORD(ZENMEREX_REGKEY regKey, String a_keyPath, String a_keyName)
        {
            // With "0" as the default, a missing key or value reads as 0.
            return Convert.ToUInt32(getString(regKey, a_keyPath, a_keyName, "0"));
        }
        public static ulong getDWORD(String regKey, String a_keyPath, String a_keyName)
        {
            return Convert.ToUInt32(getString(regKey, a_keyPath, a_keyName, "0"));
        }
    }
}
