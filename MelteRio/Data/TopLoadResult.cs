using Common.Data.Input;
using System;

namespace MelteRio.Data
{
    /// <summary> Класс для хранения данных о нагрузках на облицовку </summary>
    [Serializable]
    public class TopLoadResult : IHasCoefsCombination
    {

        /// <summary> Установить значения полей класса </summary>
        public TopLoadResult(CommonData cData, bool isIce, bool isSeismicity)
        {
            IsIce = isIce;
            IsSeismicity = isSeismicity;
            // This shares the factor table and row selection with LoadResult, so wall and facing
            // results get identical factors for the same flags and settings.
            LoadResult.SetCoefsCombination(this, cData);
        }

        /// <summary> Учитываются ли обледенния </summary>
        public bool IsIce { get; }

        /// <summary> Учитывается ли сейсмичность </summary>
        public bool IsSeismicity { get; }

        /// <summary> Коэффициент перехода к расчётным сочетаниям нагрузок (от веса) </summary>
        public double WeightCoefCombination { get; set; }
        /// <summary> Коэффициент перехода к расчётным сочетаниям нагрузок (от ветра) </summary>
        public double WindCoefCombination { get; set; }
        /// <summary> Коэффициент перехода к расчётным сочетаниям нагрузок (от обледенения) </summary>
        public double IceCoefCombination { get; set; }

        /// <summary> Коэффициент аэродинамики </summary>
        public double WindCoefAero { get; internal set; }
        /// <summary> Ветровая зона </summary>
        public WindZone WindZone { get; set; }
        /// <summary> Коэффициент аэродинамики, при положительном давлении ветра с учётом геометрии </summary>
        public double WindCoefAero_Plus { get; internal set; }

        /// <summary> Погонная нагрузка от веса облицовочного профиля (QWT) </summary>
        public double WeightLinear { get; internal set; }

        /// <summary> Нормативное значение ветровой нагрузки на облицовку с лицевой стороны (CWT) </summary>
        public double WindLinear { get; internal set; }
        /// <summary> Нормативное значение ветровой нагрузки на облицовку с тыльной стороны (CWT) </summary>
        public double WindLinear_Plus { get; internal set; }

        /// <summary> Расчётное значение нагрузки от веса облицовочного профиля на направление прогиба (QWTI) </summary>
        public double WeightLinearDeflect { get; internal set; }

        /// <summary> Расчётное значение нагрузки на облицовку с лицевой стороны на направление прогиба (CWTI) </summary>
        public double WindLinearDeflect { get; internal set; }
        /// <summary> Расчётное значение нагрузки на облицовку с тыльной стороны на направление прогиба (CWTI+) </summary>
        public double WindLinearDeflect_Plus { get; internal set; }
    }
}
