using MelteRio.Data;
using MelteRio.Market;
using MelteRio.Services;
using System.IO;

namespace MelteRio.BL
{
    /// <summary>
    /// Program-wide jobs of the main window: the video lessons of its home page and the reset of
    /// the manufacturers' system databases.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// The video lessons listed in StatUsVideos.xml (the list AppHelper.GetVideos kept), in the
        /// program's Input folder; none when it is absent.
        /// </summary>
        public static StatUsVideo[] GetVideos()
        {
            var filePath = Path.Combine(Constants.ProgramFilesDirection, "StatUsVideos.xml");
            return File.Exists(filePath) ? XMLSerializer.Load<StatUsVideo[]>(filePath) : new StatUsVideo[0];
        }

        /// <summary>
        /// Puts the system databases shipped with the program back over the local copies (the
        /// state at installation). Dal.Reload then reads them.
        /// </summary>
        public static void ReloadSystems()
        {
            Directory.CreateDirectory(Constants.SystemsDBDirectoryPath);
            foreach (var shipped in new DirectoryInfo(Constants.ProgramFilesDirection).GetFiles("*" + new DocumentInfoSystemDB().Ext))
            {
                shipped.CopyTo(Path.Combine(Constants.SystemsDBDirectoryPath, shipped.Name), true);
            }
        }
    }
}
