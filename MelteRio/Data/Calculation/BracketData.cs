/*
 * Holds a bracket's washer and rivet records, wind and weight arms, distances, maximum forces,
 * allowed deflections and extender count as plain settable properties; the only logic is two
 * distance properties that forward to obsolete fields.
 */
using MelteRio.Services;
using System;

namespace MelteRio.Data
{
    /// <summary>
    /// Per-bracket calculation results, serialized with calculation files.
    /// </summary>
    [Serializable]
    public class BracketData
    {
        public WasherDB WasherDB { get; set; }
        public RivetDB RivetDB { get; set; }
        public double ArmWeightAnker { get; set; }
        public double ArmWindAnker { get; set; }
        public double ArmWind { get; set; }
        public double ArmWind_Z { get; set; }
        public bool IsDistWindByUser { get; set; }
        public double DistWindToShelf { get; set; }
        public double DistWindToShelfExtender { get; set; }
        public double DistWindToHatAnker { get; set; }
        public double W_HeelWithWasher { get; set; }
        public double DistWindToWasher { get; set; }
        public double DistHatAnkerToHatAnker { get; set; }
        public double DistWasherToWasher { get; set; }
        public double MxMax { get; set; }
        public double NyMax { get; set; }
        public double NyConsoleMax { get; set; }
        /// <summary>
        /// Both distance properties store their values in the obsolete Lever fields, so serialized
        /// data keeps the old names.
        /// </summary>
        public double DistBracket11ToFacing { get => Lever11; set => Lever11 = value; }
        public double DistExtender11ToFacing { get => LeverExtender11; set => LeverExtender11 = value; }
        public double AllowDeflectBracket { get; set; }
        public double AllowDeflectExtender { get; set; }
        public int ExtenderCount { get; set; }

        /// <summary>
        /// Obsolete only raises compiler warnings where the property is used directly; it does not
        /// change how the value is stored, so DistBracket11ToFacing still depends on this property.
        /// </summary>
        [Obsolete] public double Lever11 { get; set; }
        /// <summary>
        /// Backing store for DistExtender11ToFacing, as Lever11 is for the bracket distance.
        /// </summary>
        [Obsolete] public double LeverExtender11 { get; set; }
    }
}
