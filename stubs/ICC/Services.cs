// Stand-in for the ICC toolkit's services, the SYTAREX toolkit under its other name: the settings store,
// file names, conversions and extensions hand on to the SYTAREX stand-in; recent files, temp file names,
// localization and the update check are here. Only the members the statistics program calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SYTAREX;
using SyExt = SYTAREX.Extensions.DataRowExtensions;

namespace ICC.Services
{
    public enum UnitsSystems { Metric, Imperial }

    public static class iccRegistry
    {
        public static class AppSetting
        {
            public static string Load(string name, string defaultValue, string section = "") => sytarexRegistry.AppSetting.Load(name, defaultValue, section);
            public static void Save(string name, string value, string section = "") => sytarexRegistry.AppSetting.Save(name, value, section);
        }

        public static class FormSetting
        {
            public static void Load(Form form, bool restoreState) => sytarexRegistry.FormSetting.Load(form, restoreState);
            public static void InitMainForm(Form form, bool restoreState) => sytarexRegistry.FormSetting.InitMainForm(form, restoreState);
            public static void Save(Form form) => sytarexRegistry.FormSetting.Save(form);
        }
    }

    public class FileSpec : SYTAREX.Services.FileSpec
    {
        public FileSpec(string fileName) : base(fileName) { }
    }

    public static class SafeDataCaster
    {
        public static string ToString(object value, string defaultValue = "") => SYTAREX.Services.SafeDataCaster.ToString(value, defaultValue);
    }

    public static class Utility
    {
        public enum UpdateCompareLevel { release, Revision }

        /// <summary>
        /// A new file name in filePath (or the temp folder), which is created when missing: fileName, or a unique
        /// name when it is "".
        /// </summary>
        public static string FormatTempFileName(string fileName, string fileExtn, string filePath)
        {
            string folder = filePath == "" ? Path.GetTempPath() : SYTAREX.Services.FileSpec.NativePath(filePath);
            Directory.CreateDirectory(folder);
            string name = fileName == "" ? Guid.NewGuid().ToString("N") : fileName;
            return folder + name + (fileExtn == "" ? "" : "." + fileExtn);
        }

        /// <summary>A file beside the program.</summary>
        public static string ApplicationPathFileSpec(string fileName) => Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), fileName);
    }

    public delegate void OpenRecentFileHandler(string fileName);

    /// <summary>The most recently opened files, kept in the settings and listed under a menu item.</summary>
    public class RecentFileList
    {
        const int MaxFiles = 8;
        readonly ToolStripMenuItem menu;
        readonly string section;

        public event OpenRecentFileHandler OpenRecentFile;

        public RecentFileList(ToolStripMenuItem menu, string section)
        {
            this.menu = menu;
            this.section = string.IsNullOrEmpty(section) ? "RecentFiles" : section;
            Fill();
        }

        public List<string> Files
        {
            get
            {
                var files = new List<string>();
                for (int i = 0; i < MaxFiles; i++)
                {
                    string f = iccRegistry.AppSetting.Load("File" + i, "", section);
                    if (f != "") files.Add(f);
                }
                return files;
            }
        }

        public void AddRecentFile(string fileName)
        {
            var files = Files;
            files.RemoveAll(f => string.Equals(f, fileName, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, fileName);
            for (int i = 0; i < MaxFiles; i++)
                iccRegistry.AppSetting.Save("File" + i, i < files.Count ? files[i] : "", section);
            Fill();
        }

        void Fill()
        {
            menu.DropDownItems.Clear();
            int n = 0;
            foreach (string file in Files)
            {
                var item = new ToolStripMenuItem(string.Format("&{0} {1}", ++n, file)) { Tag = file };
                item.Click += (s, e) => OpenRecentFile?.Invoke((string)((ToolStripItem)s).Tag);
                menu.DropDownItems.Add(item);
            }
            menu.Enabled = n > 0;
        }
    }
}

namespace ICC.Extensions
{
    public static class DataRowExtensions
    {
        public static string GetString(this DataRow row, string column, string defaultValue = "") => SyExt.GetString(row, column, defaultValue);
        public static float GetFloat(this DataRow row, string column, float defaultValue = 0) => SyExt.GetFloat(row, column, defaultValue);
        public static double GetDouble(this DataRow row, string column, double defaultValue = 0) => SyExt.GetDouble(row, column, defaultValue);
        public static bool GetBool(this DataRow row, string column, bool defaultValue = false) => SyExt.GetBool(row, column, defaultValue);
        public static bool ContainsColumn(this DataRow row, string column) => SyExt.ContainsColumn(row, column);
        public static bool ContainsColumn(this DataRowView row, string column) => row.DataView.Table.Columns.Contains(column);
    }

    public static class StringExtensions
    {
        public static string Join(IEnumerable<string> values, string separator) => string.Join(separator, values);
    }
}

namespace ICC.UI.Services
{
    /// <summary>
    /// The toolkit's translation of the user interface. A text may start with its string number ("$2064 Unable
    /// to locate HASP key."): the number picks the translation, the rest is the program's own language. No other
    /// language is shipped, so a text becomes its own-language part.
    /// </summary>
    public static class StaticLocalization
    {
        public static string GetLocalizedString(string text) => text == null ? null : System.Text.RegularExpressions.Regex.Replace(text, @"^\$\d+ ", "");

        /// <summary>Puts the texts of a form and its controls (and their tooltips) into the current language.</summary>
        public static void LocalizeControls(Control control, ICC.UI.Popups.SuperTooltip tooltips)
        {
            string text = GetLocalizedString(control.Text);
            if (text != control.Text) control.Text = text;
            foreach (Control child in control.Controls) LocalizeControls(child, tooltips);
        }
    }
}

namespace ICC.UI.WebUpdate
{
    /// <summary>
    /// The update check. The vendor's update server can't be had: the check always finds no newer version.
    /// </summary>
    public class iccWebUpdate
    {
        public iccWebUpdate(string product, string version, string url, string arguments, ICC.Services.Utility.UpdateCompareLevel level)
        {
            Product = product; Version = version; URL = url;
        }

        public string Product { get; }
        public string Version { get; }
        public string URL { get; }
        public string UpdateDownloadAttribute { get; set; }

        /// <summary>True when an update was found and is being installed (the caller then exits).</summary>
        public bool CheckForUpdate(Form owner, bool silent)
        {
            if (!silent)
                MessageBox.Show(owner, string.Format("{0} {1} is the latest version.", Product, Version), "Check for Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }
}
