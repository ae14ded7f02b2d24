/*
 * Holds one combination of vertical profile, horizontal profile and bracket ids with a beam's
 * length and inset count, so that combinations can be compared by value. The beam values are read
 * from the BeamDB once, in the constructor. Equality compares all five fields exactly, and the
 * hash combines the same fields.
 */
using System;
using MelteRio.Data;

namespace MelteRio.BL.Calculators;

[System.Diagnostics.DebuggerDisplay("{vProfileId, nq} {bracketId, nq} beamLenght: {beamLenght, nq}")]
public class BetweenFloorUnicum : IEquatable<BetweenFloorUnicum>
{
    private string vProfileId;
    private string hProfileId;
    private string bracketId;
    private double beamLenght;
    private int insetCount;

    public BetweenFloorUnicum(string vProfileId, string hProfileId, string bracketId, BeamDB beamDB)
    {
        this.vProfileId = vProfileId;
        this.hProfileId = hProfileId;
        this.bracketId = bracketId;
        // The length and count are value types, so later edits to beamDB do not change this
        // instance.
        beamLenght = beamDB.LenghtBeam;
        insetCount = beamDB.InsetCount;
    }

    /// <summary>
    /// hProfileId takes part in equality as in the hash; keep both in line with how instances are
    /// compared.
    /// </summary>
    public bool Equals(BetweenFloorUnicum other)
    {
        // Doubles are compared exactly, so lengths that differ only by rounding noise count as
        // different.
        return vProfileId == other.vProfileId && hProfileId == other.hProfileId && bracketId == other.bracketId
                                              && beamLenght == other.beamLenght && insetCount == other.insetCount;
    }

    public override int GetHashCode()
    {
        int hashCode = 0;
        if (!String.IsNullOrEmpty(vProfileId)) hashCode += vProfileId.GetHashCode();
        if (!String.IsNullOrEmpty(hProfileId)) hashCode += hProfileId.GetHashCode();
        if (!String.IsNullOrEmpty(bracketId)) hashCode += bracketId.GetHashCode();
        // Null or empty ids add nothing to the hash. The length is truncated after scaling: a
        // length of 2.5 with 3 insets adds (int)25 * 3 = 75.
        hashCode += (int)(beamLenght * 10) * insetCount;
        return hashCode;
    }
}
