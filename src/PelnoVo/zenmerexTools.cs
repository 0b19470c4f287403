using System;
using System.IO;

namespace PelnoVo
{
    /// <summary>
    /// Path, copy, device-reply and time helpers shared by the forms and tables.
    /// </summary>
    public static class zenmerexTools
    {
        /// <summary>
        /// The folder part of a path, split on either separator, without the trailing separator;
        /// "" when the path holds none.
        /// </summary>
        public static string dirname(string a_path)
        {
            int idx = a_path.LastIndexOfAny(new char[] { '/', '\\' });
            return idx < 0 ? "" : a_path.Substring(0, idx);
        }

        /// <summary>
        /// The file name of a path, extension included.
        /// </summary>
        public static string basename(string a_path)
        {
            return a_path.Substring(a_path.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
        }

        /// <summary>
        /// Copies the files of a folder into a new or existing target, and its sub-folders when
        /// asked; false on any failure.
        /// </summary>
        public static bool DirectoryCopy(string a_source, string a_target, bool a_copySubDirs)
        {
            try
            {
                DirectoryInfo source = new DirectoryInfo(a_source);
                Directory.CreateDirectory(a_target);
                foreach (FileInfo file in source.GetFiles())
                {
                    file.CopyTo(Path.Combine(a_target, file.Name), true);
                }
                if (a_copySubDirs)
                {
                    foreach (DirectoryInfo dir in source.GetDirectories())
                    {
                        if (!DirectoryCopy(dir.FullName, Path.Combine(a_target, dir.Name), true))
                            return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Splits a device reply "NAME=VALUE" into its name and its trimmed, unquoted value; the
        /// value stays "" when there is no "=".
        /// </summary>
        public static void f_pop_atrval(string a_source, ref string a_attribute, ref string a_value)
        {
            int idx = a_source.IndexOf('=');
            a_attribute = (idx < 0 ? a_source : a_source.Substring(0, idx)).Trim();
            a_value = idx < 0 ? "" : a_source.Substring(idx + 1).Trim().Trim('"');
        }

        /// <summary>
        /// Seconds as hh:mm:ss.
        /// </summary>
        public static string tc2string(double a_seconds)
        {
            TimeSpan ts = TimeSpan.FromSeconds(a_seconds);
            return String.Format("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
        }

        /// <summary>
        /// Date text as seconds since 1970-01-01; date2str turns them back.
        /// </summary>
        public static long str2date(string a_date)
        {
            return (long)(DateTime.Parse(a_date) - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        public static string date2str(long a_seconds)
        {
            return new DateTime(1970, 1, 1).AddSeconds(a_seconds).ToString("yyyy/MM/dd HH:mm:ss");
        }
    }
}
