/*
 * Gives each named feature an integer code; the codes are not in numeric order and not all
 * distinct.
 */
namespace HASP
{
    public enum EclipseFeatures
    {
        ESBeamTool2_Standard = 0x0001,
        ESBeamTool3_Standard = 0x0002,
        ESBeamTool5_Standard = 0x0006,
        ESBeamToolModuleZonal = 0x0005,
        ESBeamTool4_Standard = 0x0004,
        ESBeamTool6_Standard = 0x000B,
        STATUS5 = 0x000C,

        BTM_AScan = 0x0007,
        BTM_ZonalCalBlock = 0x09,
        BTM_HighTemp = 0x08,
        BTM_SoundField = 0x0A,
        /// <summary>
        /// Shares 0x0005 with ESBeamToolModuleZonal, so the two compare equal.
        /// </summary>
        BTM_Zonal = 0x0005
    }
}
