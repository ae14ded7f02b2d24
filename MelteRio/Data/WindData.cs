/*
 * Holds the wind load inputs and computed aerodynamic values, and picks the wind section for a
 * given height. Single-beam and ceiling calculations use the one SimpleSection; others use the
 * height-ranged sections in AllSections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.BL;
using MelteRio.Data.Enums;
using MelteRio.Services;

namespace MelteRio.Data
{
    [Serializable]
    public sealed class WindData
    {
        #region Входные данные

        public WindMode Mode { get; set; }
        public WindPlusMinusMode PlusMinusMode { get; set; }
        public WindZone Zone { get; set; }
        public WindDistrict District { get; set; } = WindDistrict.I;
        public WindDistrictKazakhstan DistrictKazakhstan { get; set; } = WindDistrictKazakhstan.I;

        public WindLand Land { get; set; } = WindLand.B;

        public double InputWindDistrictKazakhstan { get; set; }

        /// <summary>
        /// Введëнный, пользователем, коэффициент аэродинамичнсоти
        /// </summary>
        public double InputCoefAero { get; set; }
        public double InputCoefAero_Plus { get; set; }
        public double InputWindCalc { get; set; }
        public double InputWindCalc_Plus { get; set; }
        public double InputWindNorm { get; set; }
        public double InputWindNorm_Plus { get; set; }
        public bool HasAngleZone { get; set; }

        #endregion

        public List<WindSectionValue> AllSections { get; set; } = new List<WindSectionValue>();

        /// <summary>
        /// Высчитанный, при указанных выше входных данных, коэффициент аэродинамичности
        /// </summary>
        public double CoefAero { get; set; }
        /// <summary>
        /// Высчитанный, при указанных выше входных данных, коэффициент аэродинамичности для положительных нагрузок
        /// </summary>
        public double CoefAero_Plus { get; set; }
        public double DistrictValue { get; set; }

        public string ClauseSP { get; set; }

        public WindSectionValue SimpleSection { get; set; }

        /// <summary>
        /// Simple when the calculation has one beam or is a ceiling; a ceiling stays simple even
        /// with many beams.
        /// </summary>
        public bool IsSimple(CommonData cData) => !cData.IsManyBeam || cData.IsCeiling;

        public List<WindSectionValue> GetSections(CommonData cData)
        {
            if (IsSimple(cData))
            {
                return GetSimpleSections;
            }
            else
            {
                return AllSections;
            }
        }

        /// <summary>
        /// Builds a new one-item list on each read. If SimpleSection is null, GetSection takes that
        /// null item and throws.
        /// </summary>
        public List<WindSectionValue> GetSimpleSections => new List<WindSectionValue> { SimpleSection };

        public WindSectionValue GetSection(CommonData cData, double height)
        {
            var sections = GetSections(cData);

            // A single section is returned for any height. Otherwise both range ends count, so
            // with sections 0–10 and 10–20 a height of 10 takes whichever comes first in the list.
            // A height of zero or below also matches a section that starts at 0.
            WindSectionValue section = sections.Count == 1 ? sections[0] :
                sections.FirstOrDefault(s =>
                {
                    if (height <= 0 && MathMethods.Is(s.StartHeight, 0)) return true;
                    if (s.StartHeight > height) return false;
                    if (s.EndHeight < height) return false;
                    return true;
                });

            // A height above every section, or in a gap between sections, ends here.
            if (section == null) throw new NoBugException($"Не найдена секция ветровой нагрузки для высоты {height}м");
            return section;
        }
    }
}
