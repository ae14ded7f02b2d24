using System;

namespace MelteRio.Data
{
    /// <summary>
    /// Балка как цепь одинаковых вертикальных профилей (вставок), как её читают расчёты и отчёты
    /// по схемам MainResult/TopProfileResult
    /// </summary>
    public sealed partial class BeamDB
    {
        /// <summary>
        /// Кол-во профилей, связанных вставками в одну балку; 0 - один профиль без вставок
        /// </summary>
        public int InsetCount => BeamCount > 1 ? BeamCount : 0;

        /// <summary>
        /// Длина одного профиля балки, м (вся длина при одном профиле)
        /// </summary>
        public double LenghtBeam => Math.Round(Length / Math.Max(BeamCount, 1), 3);
    }
}
