// Stand-in for the SYTAREX toolkit's settings store ("registry"): the program's settings kept in an XML file
// in the user's application data folder, plus the window placement and the file association.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace SYTAREX
{
    public static class sytarexRegistry
    {
        static Dictionary<string, string> values;

        /// <summary>The settings file: one per program, beside the other application data of the user.</summary>
        public static string SettingsFile
        {
            get
            {
                string product = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), product, "settings.xml");
            }
        }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(SettingsFile))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(SettingsFile);
                    foreach (XmlElement e in doc.DocumentElement.SelectNodes("setting"))
                        values[e.GetAttribute("name")] = e.GetAttribute("value");
                }
                return values;
            }
        }

        internal static string Get(string key) => Values.TryGetValue(key, out string v) ? v : null;

        internal static void Set(string key, string value)
        {
            Values[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("settings");
            doc.AppendChild(root);
            foreach (var pair in Values)
            {
                XmlElement e = doc.CreateElement("setting");
                e.SetAttribute("name", pair.Key);
                e.SetAttribute("value", pair.Value);
                root.AppendChild(e);
            }
            doc.Save(SettingsFile);
        }

        public static class AppSetting
        {
            static string Key(string name, string section) => string.IsNullOrEmpty(section) ? name : section + "\\" + name;

            public static string Load(string name, string defaultValue, string section = "") => Get(Key(name, section)) ?? defaultValue;

            public static void Save(string name, string value, string section = "") => Set(Key(name, section), value ?? "");

            public static bool LoadBool(string name, bool defaultValue = false)
            {
                string v = Get(name);
                return v == null ? defaultValue : bool.TryParse(v, out bool b) && b;
            }

            public static void SaveBool(string name, bool value) => Set(name, value.ToString());
        }

        public static class FormSetting
        {
            /// <summary>Puts the form back where it was when it was last saved; with restoreState also maximized.</summary>
            public static void Load(Form form, bool restoreState)
            {
                string bounds = Get("Forms\\" + form.Name + "\\Bounds");
                if (bounds != null)
                {
                    int[] b = Array.ConvertAll(bounds.Split(','), s => int.Parse(s, CultureInfo.InvariantCulture));
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = new Rectangle(b[0], b[1], b[2], b[3]);
                }
                if (restoreState && Get("Forms\\" + form.Name + "\\State") == FormWindowState.Maximized.ToString())
                    form.WindowState = FormWindowState.Maximized;
            }

            /// <summary>The main window: its saved placement and state, kept on a screen.</summary>
            public static void InitMainForm(Form form, bool restoreState)
            {
                Load(form, restoreState);
                ScreenHelper.VerifyScreenBounds(form);
            }

            public static void Save(Form form)
            {
                Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
                Set("Forms\\" + form.Name + "\\Bounds", string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", r.X, r.Y, r.Width, r.Height));
                Set("Forms\\" + form.Name + "\\State", form.WindowState.ToString());
            }
        }

        /// <summary>
        /// Registers the document extension with the desktop: the association is kept with the settings
        /// (this desktop has no registry of file types to write it to).
        /// </summary>
        public static void CreateAssociation(string executable, string icon, string product, string description, string extension)
        {
            Set("Associations\\." + extension, string.Join("|", executable, icon, product, description));
        }
    }

    public static class ScreenHelper
    {
        /// <summary>Moves a form that lies outside every screen back onto the primary one.</summary>
        public static void VerifyScreenBounds(Form form)
        {
            foreach (Screen screen in Screen.AllScreens)
                if (screen.WorkingArea.IntersectsWith(form.Bounds)) return;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            form.Location = area.Location;
            if (form.Width > area.Width || form.Height > area.Height) form.Size = area.Size;
        }
    }
}
