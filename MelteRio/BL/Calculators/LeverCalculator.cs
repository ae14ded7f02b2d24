using MelteRio.Data;
using System;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Вылет (плечо) кронштейна: расстояние от стены до облицовки за вычетом высоты вертикального
    /// и горизонтального профилей; без заданного расстояния - вылет из общих данных.
    /// Минимальный вылет подсистемы (IsMinLever): расстояние до облицовки - толщина утеплителя (мм)
    /// плюс выбранный вариант вылета (рычаг линии LeverDB или заданный вручную LeverDBByHand)
    /// </summary>
    [Calculator]
    public sealed class LeverCalculator
    {
        /// <summary>
        /// Наименьший вылет кронштейна при профилях высотой vProfileLever и hProfileLever, м
        /// </summary>
        public double GetMinLever(CommonData cData, double vProfileLever, double hProfileLever)
        {
            double distWallToFacing = cData.LeverData?.DistWallToFacing ?? 0;
            var subSystem = cData.SubSystemDB;
            double leverDB = subSystem == null ? 0 : SystemLeverDB.IsByHand(subSystem.SystemLeverDB) ? subSystem.LeverDBByHand : subSystem.LeverDB?.Value ?? 0;
            if (subSystem != null && subSystem.IsMinLever && leverDB > 0) distWallToFacing = cData.InsulationLever / 1000 + leverDB;
            if (distWallToFacing <= 0) return cData.Lever;

            return Math.Round(distWallToFacing - vProfileLever - hProfileLever, 3);
        }

        /// <summary>
        /// Вылет кронштейнов схемы; от него же считается допустимый прогиб кронштейна
        /// </summary>
        public void Calculate(MainResult mainResult)
        {
            double vProfileLever = mainResult.VProfilesDB.Where(p => p != null).Select(p => p.LeverSize).DefaultIfEmpty(0).Max();
            double hProfileLever = mainResult.HProfilesDB.Where(p => p != null).Select(p => p.LeverSize).DefaultIfEmpty(0).Max();

            mainResult.Lever = GetMinLever(mainResult.CommonData, vProfileLever, hProfileLever);
            mainResult.AllowDeflectBracket = mainResult.Lever;
        }
    }
}
