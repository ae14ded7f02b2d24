using System;
using MelteRio.Data.Enums;

namespace MelteRio.Data
{
    /// <summary>
    /// Особенности норматива ветровой нагрузки в Российской Федерации
    /// </summary>
    [Serializable]
    public abstract class RussiaNormative: Normative
    {
        /// <summary>
        /// Every Russian standard reports Russia as its country; subclasses cannot change this.
        /// </summary>
        public override Country Countries => Country.Russia;

        /// <summary>
        /// Each concrete standard supplies the wind share applied together with ice.
        /// </summary>
        public abstract double WindPercentWithIce { get; }

        public abstract double IceCoef { get; }
    }
}
