/*
 * Lists which FixationExtender values apply to horizontal and vertical profiles: two for
 * horizontal and four for vertical, with Shelf in both. The static constructor fills both arrays
 * once, but their public setters let other code replace them.
 */
using System;
using MelteRio.Data.Enums;

namespace MelteRio.Data.Input
{
    /// <summary> Фиксируемый профиль </summary>
    [Serializable]
    public class Fixations
    {
        static Fixations()
        {
            HProfileFixations = new[]
            {
                FixationExtender.Shelf,
                FixationExtender.HSide,
            };
            VProfileFixations = new[]
            {
                FixationExtender.Shelf,
                FixationExtender.VSide,
                FixationExtender.VSide2,
                FixationExtender.HProfile,
            };
        }

        public static FixationExtender[] HProfileFixations { get; set; }
        public static FixationExtender[] VProfileFixations { get; set; }
    }
}
