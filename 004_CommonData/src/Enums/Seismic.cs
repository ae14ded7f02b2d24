/*
 * Seismic flag that adds Vertical and Horizontal values to the IsNo set.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class Seismic : IsNo<Seismic>
    {
        public static Seismic Vertical { get; } = new Seismic { Value = nameof(Vertical) };
        
        public static Seismic Horizontal { get; } = new Seismic() { Value = nameof(Horizontal) };

        /// <summary>
        /// For Seismic expressions this conversion is more specific than the base one. So Is,
        /// Horizontal and Vertical are true here, while Has and YesAndNo are false.
        /// </summary>
        public static implicit operator bool(Seismic seismic)
        {
            if (seismic == null)
                return false;
            return seismic.Value == Is.Value || seismic.Value == Horizontal.Value || seismic.Value == Vertical.Value;
        }
    }
}
