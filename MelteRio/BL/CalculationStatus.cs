/*
 * Status codes for a calculation, as a long-backed enum in which every member except Ok and Error
 * is a distinct power of two, so several statuses can be combined with bitwise OR and tested with
 * AND.
 */
namespace MelteRio.BL
{
    public enum CalculationStatus : long
    {
        Ok = 0x00,
        /// <summary>
        /// Error is -1, which in two's complement has all bits set, so ANDing it with any flagged
        /// status gives a nonzero result.
        /// </summary>
        Error = -1,
        IntermediaProfile =1,
        Responsibility =2,
        UserParamOfSNIP = 4,
        VProfiles = 8,
        StepVProfile = 16,
        HProfiles1 = 32,
        HProfiles2 = 64,
        Weight = 128, 
        Lever = 256, 
        LenghtsVProfiles = 512,
        Brackets1 = 1024,
        StepHBrackets1 = 2048,
        Brackets2 = 4096,
        StepHBrackets2 = 8192,
        HasHProfile = 16384,
        HasTopProfile = 32768,
        TopProfileLoad = 65536,
        StepTopWind = 131072,
        TopIntermediaWind = 262144,
        StepTopWeight = 524288,
        WindCalc = 1048576,
        WindDeflect= 2097152,
        CoefAero = 4194304,
        StepRivetOnHProfile = 8388608,
        SystemLeverDB=16777216,
        LeverDB=33554432,
        LeverDBByHand=67108864,
        NoMaterials = 134217728,
        NoPavements = 268435456,
        NoDistWeightToVProfile = 536870912,
        NoHeight = 1073741824,
        /// <summary>
        /// 2147483648 is 2^31, one past the maximum of int, so this value and the ones after it
        /// need the enum's long base.
        /// </summary>
        NoSpanCount = 2147483648,
        NoBeamCount = 4294967296,
        NoInset = 8589934592,
        NoLeverExtenders = 17179869184,
        NoVProfileType = 34359738368,
        NotUseScrew = 68719476736,
        NoLicense = 137438953472,
        NoWindK = 274877906944,
        NoLength = 549755813888,
        NoAlloy = 1099511627776
    }
}
