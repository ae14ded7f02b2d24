/*
 * Defines a sealed, serializable kind of TopProfileResult that adds no state; the debugger shows
 * its profile name and beam notation.
 */
using System;

namespace MelteRio.Data
{
    #region "TopProfileIceResult"

    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{ProfileDB.Name, nq} {BeamDB.Notation, nq}")]
    public sealed class TopProfileIceResult : TopProfileResult
    {
        /// <summary>
        /// Passes all three arguments unchanged to the base constructor.
        /// </summary>
        public TopProfileIceResult(CommonData cData, BeamDB beamDB, ProfileDB profileDB)
            : base(cData, beamDB, profileDB) { } 
    }
    #endregion
}
