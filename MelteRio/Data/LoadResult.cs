using Common.Data.Input;
using System;
using System.Runtime.Serialization;

namespace MelteRio.Data
{
    /// <summary> Класс для результатов расчета нагрузки </summary>
    [Serializable]
    public sealed partial class LoadResult : IHasCoefsCombination
    {
        /// <summary>
        /// The vertical-profile arrays are sized by the full span count and the bracket arrays by
        /// the bracket count, so an index into each must stay below its own length.
        /// </summary>
        public LoadResult(BeamDB beamDB, bool isIce, bool isSeismicity, CommonData cdata)
        {
            IsIce = isIce;
            IsSeismicity = isSeismicity;
            var console_count = beamDB.BracketCount;
            var count = beamDB.SpanCountFull;
            WeightLinearForVProfiles = new double[count];
            WeightSquareForVProfiles = new double[count];
            WeightLinearForBrackets = new double[console_count];
            WeightSquareForBrackets = new double[console_count];
            InitReactions(console_count);
            // The combination factors are fixed here from the current settings; a later change to
            // those settings does not update an existing result.
            SetCoefsCombination(this, cdata);
        }

        /// <summary> Чтобы значения по-умолчанию соответствовали настоящему объекту </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) => IceCoefCombination = WindCoefCombination = WeightCoefCombination = 1;

        /// <summary> Установить коэффициенты расчётных сочетаний нагрузок </summary>
        public static void SetCoefsCombination(IHasCoefsCombination loadRes, CommonData cdata)
        {
            var is_comb = cdata.SettingsCalculation.IsCombinationCoefs;
            // The row is chosen by seismicity first: a seismic case always uses row 0 whatever the
            // combination flag. Otherwise the flag selects row 1, and clearing it selects row 2.
            var i = loadRes.IsSeismicity ? 0 : (is_comb ? 1 : 2);
            loadRes.WeightCoefCombination = coefsCombination[i, 0];
            // The wind factor reads column 2 when ice is included and column 1 otherwise. For
            // example, a non-seismic combined case gives 0.9 with ice and 1 without.
            loadRes.WindCoefCombination = coefsCombination[i, loadRes.IsIce ? 2 : 1];
            // Column 3 holds the ice factor and is read even when IsIce is false.
            loadRes.IceCoefCombination = coefsCombination[i, 3];
        }

        #region Свойства

        /// <summary> Учитываются ли обледенения </summary>
        public bool IsIce { get; }

        /// <summary> Учитывается ли сейсмичность </summary>
        public bool IsSeismicity { get; }

        /// <summary> Коэффициент сочетания нагрузок (веса) </summary>
        public double WeightCoefCombination { get; set; }
        /// <summary> Коэффициент сочетания нагрузок (ветра) </summary>
        public double WindCoefCombination { get; set; }
        /// <summary> Коэффициент сочетания нагрузок (обледенения) </summary>
        public double IceCoefCombination { get; set; }

        /// <summary> Линейная нагрузка от веса для соответствующих кронштейнам вертикальных профилей [Н/м] (CW, KW, DW, DK) </summary>
        public double[] WeightLinearForVProfiles { get; internal set; }

        /// <summary> Линейная нагрузка от кронштейна на соответствующие вертикальные профиля [Н/м] (CW, DW, DS) </summary>
        public double[] WeightLinearForBrackets { get; internal set; }

        /// <summary> Поверхностная нагрузка от веса [Н/м2] (CWX) </summary>
        public double[] WeightSquareForVProfiles { get; internal set; }

        /// <summary> Поверхностная нагрузка от веса на кронштейн [Н/м2] (CWXR) </summary>
        public double[] WeightSquareForBrackets { get; internal set; }
        /// <summary> Коэффициент аэродинамики </summary>
        public double WindCoefAero { get; internal set; }
        /// <summary> Коэффициент аэродинамики, при положительном давлении ветра с учётом геометрии </summary>
        public double WindCoefAero_Plus { get; internal set; }
        /// <summary> Ветровая зона  </summary>
        public WindZone WindZone { get; set; }
        /// <summary> Поверхностная нагрузка от ветра [Н/м2] (CWXW) </summary>
        public double WindSquare { get; internal set; }
        /// <summary> Поверхностная нагрузка от ветра [Н/м2] (CWXW+) </summary>
        public double WindSquare_Plus { get; internal set; }
        /// <summary> Линейная нагрузка от ветра на профиль на лицевой стороне [Н/м] (CWW) </summary>
        public double WindLinear { get; internal set; }
        /// <summary> Линейная нагрузка от ветра на профиль на тыльной стороне [Н/м] (CWW+) </summary>
        public double WindLinear_Plus { get; internal set; }
        /// <summary> Линейная нагрузка от ветра в плоскости прогиба, расчётное значение [Н/м] (CWI) </summary>
        public double WindLinearDeflect { get; internal set; }
        /// <summary> Линейная нагрузка от ветра в плоскости прогиба, расчётное значение для тыльной стороны [Н/м] (CWI+) </summary>
        public double WindLinearDeflect_Plus { get; internal set; }

        #endregion//Свойства

        #region Klg_comb
        /// <summary> коэффициенты для расчётных сочетаний нагрузок для расчётов на максимальные усилия, Klg_comb[сейсмичность, комбинации_нагрузок] </summary>
        private static readonly double[,] coefsCombination =
        {
            {    0.9, 0.5, 0.5,  0.5 },
            {      1,   1, 0.9,    1 },
            {      1,   1,   1,    1 }
        };
        #endregion//KL_comb

    }
}
