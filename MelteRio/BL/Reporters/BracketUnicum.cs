/*
 * Serves as a key for a two-sided matrix, pairing a bracket with its anchor and optional wind
 * anchor, and collects the matrix indices where that pair occurs. Equality and hashing ignore
 * Positions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using MelteRio.Data;

namespace MelteRio.BL.Reporters
{
    //Klíč oboustranné matice
    [DebuggerDisplay("{BracketDB.Text, nq} {Anker, nq}")]
    public class BracketUnicum : IEquatable<BracketUnicum>
    {
        public BracketUnicum(BracketDB bracketDB, Anker anker, Anker ankerWind)
        {
            BracketDB = bracketDB;
            Anker = anker;
            AnkerWind = ankerWind;
            // Starts empty and stays out of equality, so it can grow while the instance is used as
            // a key.
            Positions = new List<int>();
        }

        public BracketDB BracketDB { get; } //Bracket z databáze
        public Anker Anker { get; } //Anker (ID ankeru z databáze)
        public Anker AnkerWind { get; } //Anker pro větrací nálepku (ID ankeru z databáze)
        public List<int> Positions { get; } //Pozice v matici -> v jakých indexech pole se vyskytuje

        #region Equals, HashCode
        public bool Equals(BracketUnicum other)
        {
            if (other is null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Wind anchors must be both null, or both present and equal.
            return BracketDB.Id == other.BracketDB.Id && Anker == other.Anker
                && ((AnkerWind != null && other.AnkerWind != null && AnkerWind == other.AnkerWind)
                 || (AnkerWind == null && other.AnkerWind == null));
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Requires an exact type match, so a derived instance never equals a base one.
            if (obj.GetType() != GetType())
                return false;

            return Equals((BracketUnicum)obj);
        }

        public override int GetHashCode()
        {
            // Since + binds tighter than ^, this is the Id hash XOR the summed scaled forces:
            // ForceMax 1.5 with wind 0.25 gives 150 + 25 = 175.
            return BracketDB.Id.GetHashCode()
                ^ (int)(Anker.ForceMax * 100)
                + (AnkerWind != null
                ? (int)(AnkerWind.ForceMax * 100)
                : 0);
        }

        public static bool operator ==(BracketUnicum left, BracketUnicum right) => Equals(left, right);
        public static bool operator !=(BracketUnicum left, BracketUnicum right) => !Equals(left, right);
        #endregion
    }
}
