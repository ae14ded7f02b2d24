/*
 * Holds one update record: a version string paired with its lines of change notes.
 */
using System;

namespace MelteRio.Market
{
    /// <summary>
    /// История последних обновлений
    /// </summary>
    public class MelteRioApplicationHistory
    {
        #region Properties

        public string Version { get; set; }

        public string[] Info { get; set; }

        #endregion
    }
}
