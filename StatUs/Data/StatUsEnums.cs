/*
 * Declares six flag sets backed by long. Each named member is a distinct power of two, so several
 * can be combined in one value with bitwise OR and tested with a mask or HasFlag, and None is
 * zero, meaning no bit is set. The three Invalid sets beyond the general one cover global, schema
 * and top groups, and the Validation sets cover general, schema and top groups.
 */
namespace StatUs.Data
{
    using System;

    /// <summary>
    /// Named values start at 2, so the value 1 has no member here, and ToString on a value
    /// containing it prints a number instead of names.
    /// </summary>
    [Flags]
    public enum InputDataInvalid : long
    {
        None = 0L,
        Responsibility = 2L,
        Weight = 4L,
        Wind = 8L,
        Seismic = 0x10L,
        BuildingDimensions = 0x20L
    }

    [Flags]
    public enum InputDataInvalidGlobal : long
    {
        None = 0L,
        /// <summary>
        /// The values 1, 2 and 4 reuse the low bits of the other sets, so a bit only has meaning
        /// together with its enum type, and mixing types needs an explicit cast.
        /// </summary>
        NoLicense = 1L,
        VSchema = 2L,
        AnchoringRivet = 4L
    }

    [Flags]
    public enum InputDataInvalidSchema : long
    {
        None = 0L,
        AlloyFrameSet = 1L,
        VProfile = 2L,
        VProfileConnector = 4L,
        KnerWind = 8L,
        StepVProfile = 0x10L,
        HProfile1 = 0x20L,
        HProfile2 = 0x40L,
        Lever = 0x80L,
        DistWeightToVProfile = 0x100L,
        FacingElementHeight = 0x200L,
        VProfileLength = 0x400L,
        FloorCount = 0x800L,
        SpanCount = 0x1000L,
        Bracket1 = 0x2000L,
        StepHBracket1 = 0x4000L,
        Bracket2 = 0x8000L,
        /// <summary>
        /// The highest of the 17 named bits is 0x10000, far below the top of a long.
        /// </summary>
        StepHBracket2 = 0x10000L
    }

    [Flags]
    public enum InputDataInvalidTop : long
    {
        None = 0L,
        AlloySet = 1L,
        Profile = 2L,
        Load = 4L,
        KnerWind = 8L,
        StepWind = 0x10L,
        StepWeight = 0x20L,
        SpanLength = 0x40L,
        SpanCount = 0x80L
    }

    [Flags]
    public enum InputDataValidation : long
    {
        None = 0L,
        IsResponsibility = 2L,
        ResponsibilityCoef = 4L,
        IsWeight = 8L,
        IsWeightValid = 0x10L,
        IsWind = 0x20L,
        IsWindValid = 0x40L,
        IsIce = 0x80L,
        IceCoefArea = 0x100L,
        IsSeismic = 0x200L,
        IsSeismicValid = 0x400L,
        BuildingDimensions = 0x800L,
        IsCeiling = 0x1000L,
        NoStandard = 0x2000L,
        IsFilters = 0x4000L,
        IsHProfile1 = 0x8000L
    }

    [Flags]
    public enum InputDataValidationSchema : long
    {
        None = 0L,
        IsKnerWind = 2L,
        KnerWindValue = 4L,
        AlloySet = 8L,
        IsBetweenFloor = 0x10L,
        VProfilesCalcAny = 0x20L,
        StepVProfile = 0x40L,
        IsHProfile1 = 0x80L,
        HP1Visibility = 0x100L,
        HProfiles1CalcAny = 0x200L,
        IsHProfile2 = 0x400L,
        HP2Visibility = 0x800L,
        HProfiles2CalcAny = 0x1000L,
        Lever = 0x2000L,
        IsMomentVertVProfile = 0x4000L,
        DistVProfileToFacingMassCenter = 0x8000L,
        FacingElementHeight = 0x10000L,
        IsManyBeam = 0x20000L,
        BeamCount = 0x40000L,
        LengthsVProfilesAny = 0x80000L,
        IsSameBrackets = 0x100000L,
        Brackets1CalcAny = 0x200000L,
        StepHBrackets1 = 0x400000L,
        Brackets2CalcAny = 0x800000L,
        StepHBrackets2 = 0x1000000L,
        IsExtenders = 0x2000000L,
        SpanCount = 0x4000000L,
        IsSameWall = 0x8000000L,
        IsAnkerWind = 0x10000000L,
        /// <summary>
        /// The 29 named values run without gaps from 2 up to 0x20000000, leaving the value 1
        /// unnamed.
        /// </summary>
        IsFrame = 0x20000000L
    }

    [Flags]
    public enum InputDataValidationTop : long
    {
        None = 0L,
        IsKnerWind = 2L,
        KnerWindValue = 4L,
        AlloySet = 8L,
        ProfileCalc = 0x10L,
        StepWind = 0x20L,
        StepWeight = 0x40L,
        LengthSpan = 0x80L,
        /// <summary>
        /// Like the general and schema validation sets, this one has no member for the value 1.
        /// </summary>
        SpanCount = 0x100L
    }
}
