/*
 * Holds one application entry as plain string fields, a payment and its update history, and fixes
 * one per-user path for the XML file of entries.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace MelteRio.Market
{
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{Name, nq}")]
    public class MelteRioApplication
    {
        #region Properties

        public string Name { get; set; }

        public string Info { get; set; }

        public string Link { get; set; }

        public string Site { get; set; }

        public string Icon { get; set; }

        public string Version { get; set; }

        public Payment Payment { get; set; }

        public MelteRioApplicationHistory[] History { get; set; }

        /// <summary>
        /// Computed once from the user's local application data folder, ending in
        /// MelteRio\FSIapps.xml; static, so all instances share it.
        /// </summary>
        public static string FilePath { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio", "FSIapps.xml");

        #endregion
    }
}
