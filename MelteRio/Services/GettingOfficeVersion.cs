/*
 * Finds the installed Word executable through the App Paths registry entry for winword.exe and
 * reads its file version information. GetComponentPath tries the current user's hive, then the
 * local machine's, and yields an empty string when neither gives a path. GetFileVersionInfo turns
 * a missing or unreadable file into null.
 */
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;

namespace MelteRio.Services
{
    public class GettingOfficeVersion
    {
        /// <summary>
        /// Returns null when Word is not found, because GetFileVersionInfo then
        /// returns null.
        /// </summary>
        public static string GetVersion()
        {
            FileVersionInfo fvinfo = GetFileVersionInfo(GetComponentPath());
            if (fvinfo == null)
            {
                return null;
            }
            // For ProductName "A" and ProductVersion "1.2", the result is "A v1.2".
            return fvinfo.ProductName + " v" + fvinfo.ProductVersion;
        }

        public static FileVersionInfo GetFileVersionInfo()
        {
            return GetFileVersionInfo(GetComponentPath());
        }

        private static string GetComponentPath()
        {
            string path = string.Empty;
            string keyPath = @"Software\Microsoft\Windows\CurrentVersion\App Paths\winword.exe";
            RegistryKey rkey = Registry.CurrentUser;
            try
            {
                rkey = rkey.OpenSubKey(keyPath, false);
                if (rkey != null)
                {
                    // GetValue(string.Empty) reads the key's default value. A missing value makes
                    // ToString throw, the empty catch absorbs it, and path stays empty.
                    path = rkey.GetValue(string.Empty).ToString();
                }
            }
            catch { }

            rkey = Registry.LocalMachine;

            // The machine-wide key is read only when the per-user lookup found nothing.
            if (string.IsNullOrEmpty(path))
            {
                try
                {
                    rkey = rkey.OpenSubKey(keyPath, false);
                    if (rkey != null)
                    {
                        path = rkey.GetValue(string.Empty).ToString();
                    }
                }
                catch { }
            }

            if (rkey != null)
            {
                rkey.Close();
            }
            return path;
        }

        private static FileVersionInfo GetFileVersionInfo(string _path)
        {
            FileVersionInfo fvinfo = null;

            // File.Exists returns false for null or empty paths, so an empty registry result
            // yields null without an exception.
            if (File.Exists(_path))
            {
                try
                {
                    fvinfo = FileVersionInfo.GetVersionInfo(_path);
                }
                catch { }
            }
            return fvinfo;
        }
    }
}
