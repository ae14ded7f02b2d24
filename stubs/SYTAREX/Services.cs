// Stand-in for the SYTAREX toolkit's file-name and value-conversion helpers and its dialogs: only the members
// the statistics program calls.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SYTAREX.Services
{
    /// <summary>The parts of a file name; both '/' and '\' separate folders.</summary>
    public class FileSpec
    {
        public FileSpec(string fileName) { FileName = fileName ?? ""; }

        public string FileName { get; }

        /// <summary>The extension without its dot ("" when there is none).</summary>
        public string Extn
        {
            get
            {
                int dot = FileName.LastIndexOf('.');
                return dot < 0 || dot < FileName.LastIndexOfAny(new[] { '/', '\\' }) ? "" : FileName.Substring(dot + 1);
            }
        }

        /// <summary>
        /// A Windows path the program builds ("C:\TEMP\f.png") as a path of this system: on Unix the drive is dropped
        /// and '\' becomes '/' ("/TEMP/f.png"), as the toolkit's file services do before they touch a file.
        /// </summary>
        public static string NativePath(string path)
        {
            if (Path.DirectorySeparatorChar != '/' || string.IsNullOrEmpty(path)) return path;
            path = path.Replace('\\', '/');
            return path.Length >= 2 && path[1] == ':' && char.IsLetter(path[0]) ? path.Substring(2) : path;
        }

        /// <summary>The folder of a file name, ending with its separator ("" when it has none).</summary>
        public static string ExtractPath(string fileName)
        {
            int end = (fileName ?? "").LastIndexOfAny(new[] { '/', '\\' });
            return end < 0 ? "" : fileName.Substring(0, end + 1);
        }
    }

    /// <summary>Conversions that give a default instead of throwing on null, DBNull or bad text.</summary>
    public static class SafeDataCaster
    {
        public static string ToString(object value, string defaultValue = "")
        {
            return value == null || value is DBNull ? defaultValue : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static double ToDouble(object value, double defaultValue = 0)
        {
            if (value == null || value is DBNull) return defaultValue;
            if (value is IConvertible && !(value is string))
            {
                try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
                catch (Exception) { return defaultValue; }
            }
            return double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : defaultValue;
        }
    }
}

namespace SYTAREX.UI.Dialogs
{
    public static class ErrorMessage
    {
        /// <summary>Tells the user about an error that the program did not handle, and where to report it.</summary>
        public static void ShowException(Exception ex, string message, string supportEmail)
        {
            string text = (string.IsNullOrEmpty(message) ? "" : message + Environment.NewLine + Environment.NewLine) +
                ex.GetType().Name + ": " + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace +
                Environment.NewLine + Environment.NewLine + "Please report this error to " + supportEmail + ".";
            Console.Error.WriteLine(text);
            MessageBox.Show(text, Application.ProductName + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public static class SplashScreen
    {
        static Form splash;

        /// <summary>Closes the start-up splash window if one is showing.</summary>
        public static void HideSplash()
        {
            if (splash != null) splash.Close();
            splash = null;
        }
    }
}
