/*
 * Holds the ice load inputs and computed values for a calculation. AreaCoef is fixed at
 * construction: 2 when IsDoubleIce is set, 1 otherwise.
 */
using System;
using Common.Data.Input;
using MelteRio.Services;

namespace MelteRio.Data
{
    [Serializable]
    public sealed class IceData
    {
        public IceData(CommonData cData)
        {
            AreaCoef = cData.SettingsCalculation.IsDoubleIce ? 2 : 1;
        }

        public IceMode Mode { get; set; }
        public IceDistrict District { get; set; } = IceDistrict.II;

        public bool IsDetailed { get; set; } // нужно больше коэффициентов

        /// <summary>
        /// Учитывать ли, что управляющие параметры указываются в кг/м2
        /// </summary>
        public double AreaCoef { get; set; }

        public double DistrictValue { get; set; }

        public double HighCoef { get; set; }
        public double InputIceCalc { get; set; }
        public double InputIceNorm { get; set; }
        public double ValueSquare { get; set; }
        public double ValueSquareDeflect { get; set; }

        /// <summary>
        /// The Deflect argument is converted through IsNo&lt;Deflect&gt; to bool; true picks
        /// ValueSquareDeflect, false picks ValueSquare.
        /// </summary>
        public double Value(Deflect isDeflect) => (bool)(IsNo<Deflect>)isDeflect ? ValueSquareDeflect : ValueSquare;
    }
}
