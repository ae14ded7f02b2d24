using MelteRio.BL.Web;
using MelteRio.Data;
using MelteRio.Settings;
using System.IO;
using System.Reflection;

namespace MelteRio.BL.License
{
    /// <summary>
    /// Prepares what the program needs before its main window runs, once per running program:
    /// the local folders, the catalogue (Dal.Init: the shipped system databases, the tables) and
    /// the licence session, whose answer (WebService.Ping) sets the licence state the windows show.
    /// </summary>
    public class AppBuilder
    {
        /// <param name="productName">The program (Application.ProductName) whose setup is built.</param>
        public AppBuilder(string productName)
        {
        }

        public void Build()
        {
            Directory.CreateDirectory(Constants.LocalAppPath);
            Directory.CreateDirectory(Constants.TempDirectoryPath);

            // First start: the lever tables are copied to the user's folder, where Dal reads them.
            foreach (var name in new[] { "SystemLeversDB.xml", "LeversDB.xml" })
            {
                if (!File.Exists(Path.Combine(Constants.LocalAppPath, name)))
                    File.Copy(Path.Combine(Constants.ProgramFilesDirection, name), Path.Combine(Constants.LocalAppPath, name));
            }

            Dal.Init();
            // The running program's version (the error report names it).
            Settings<SettingsGlobal>.Instance.Version = Assembly.GetEntryAssembly()?.GetName().Version?.ToString();

            WebService.Ping(true, false, false);
        }
    }
}
