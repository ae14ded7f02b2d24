using System.Collections.Generic;
using System.Linq;
using MelteRio.BL;
using MelteRio.Services;
using Microsoft.Win32;

namespace StatUs.UI.Services
{
    /// <summary>
    /// What the error reports and the warnings tell about this computer: Windows and MS Office
    /// versions, the default browser and the StatUs installations. Where a value can't be read
    /// (no Office, no registry entry) it reads "Unknown".
    /// </summary>
    public static class ComputerInfo
    {
        private const string Unknown = "Unknown";
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        public static string WindowsVersion => GetWindowsVersion();

        public static string MS_OfficeVersion => GetOfficeVersion();

        /// <summary>
        /// The program the user chose for http links.
        /// </summary>
        public static string Browser
        {
            get
            {
                using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice"))
                {
                    return key?.GetValue("ProgId") as string ?? Unknown;
                }
            }
        }

        public static string GetWindowsVersion() => AppHelper.GetOSVersion();

        public static string GetOfficeVersion()
        {
            var info = GettingOfficeVersion.GetFileVersionInfo();
            return info == null ? Unknown : info.ProductName + " v" + info.ProductVersion;
        }

        /// <summary>
        /// Installed StatUs versions, one entry per distinct name and version in the machine's and
        /// the user's lists of installed programs.
        /// </summary>
        public static List<string> GetStatUsInstall()
        {
            var result = new List<string>();
            foreach (var root in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                using (var uninstall = root.OpenSubKey(UninstallKey))
                {
                    if (uninstall == null)
                        continue;
                    foreach (var name in uninstall.GetSubKeyNames())
                    {
                        using (var program = uninstall.OpenSubKey(name))
                        {
                            var displayName = program?.GetValue("DisplayName") as string;
                            if (displayName == null || !displayName.StartsWith("StatUs"))
                                continue;
                            result.Add(displayName + " " + program.GetValue("DisplayVersion"));
                        }
                    }
                }
            }
            return result.Distinct().ToList();
        }
    }
}
