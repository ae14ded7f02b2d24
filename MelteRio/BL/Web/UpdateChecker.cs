using MelteRio.Market;
using MelteRio.Services;
using System;
using System.IO;
using System.Linq;

namespace MelteRio.BL.Web
{
    /// <summary>
    /// Looks up a newer version of a program in the catalogue of the maker's programs
    /// (MelteRioApplication.FilePath).
    /// </summary>
    public static class UpdateChecker
    {
        /// <summary>
        /// The catalogue entry of the program when its version is newer than the running one;
        /// otherwise, or without a catalogue, null.
        /// </summary>
        public static MelteRioApplication GetNewVersion(string productName, Version currentVersion)
        {
            if (currentVersion == null || !File.Exists(MelteRioApplication.FilePath))
            {
                return null;
            }

            var application = XMLSerializer.Load<MelteRioApplication[]>(MelteRioApplication.FilePath)
                ?.FirstOrDefault(a => a.Name == productName);

            return application != null && Version.TryParse(application.Version, out Version version) && version > currentVersion
                ? application
                : null;
        }
    }
}
