/*
 * A facing scenario per system that adds profile step, facing offsets and element height to
 * FacingDB. A static check tells whether the current calculation data matches a stored scenario.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Services;

namespace MelteRio.Data
{
    [Serializable]
    public class ScenarioFacingDB : FacingDB, ISystemItem
    {
        /// <summary>
        /// Для какой системы доступна облицовка
        /// </summary>
        public string SystemId { get; set; }

        /// <summary>
        /// Keyed by SystemId and Name, so renaming gives a new Id.
        /// </summary>
        public override string[] IdKeys => new[] { SystemId, "_", Name };

        [FProperty("Шаг верт.профиля, м", "Шаг вертикального профиля по горизонтали")]
        [Required]
        public double StepVProfile { get; set; }

        [FProperty("Вылет, м", "Расстояние от наружной грани профиля до наружной грани облицовки")]
        [Required]
        public double DistProfileToFacing { get; set; }

        [FProperty("Вылет до центра масс, м", "Расстояние от наружной грани профиля до центра массы облицовки")]
        [Required]
        public double DistProfileToFacingMassCenter { get; set; }

        [FProperty("Высота одного элемента облицовки, м", "Наибольшая высота элемента облицовки для расчёта момента от вертикальной нагрузки")]
        [Required]
        public double FacingElementHeight { get; set; }

        /// <summary>
        /// Returns false for null, or at the first difference in name, text, weight, weight
        /// coefficient, profile step or either lever distance. Numeric fields are compared through
        /// MathMethods.No. FacingElementHeight takes no part in the match.
        /// </summary>
        public static bool Equals(ScenarioFacingDB scenario, CommonData cData)
        {
            if (scenario == null) return false;
            if (scenario.Name != cData.FacingDB.Name) return false;
            if (scenario.Text != cData.FacingDB.Text) return false;
            if (MathMethods.No(scenario.Weight, cData.FacingDB.Weight)) return false;
            if (MathMethods.No(scenario.WeightCoef, cData.FacingDB.WeightCoef)) return false;
            if (MathMethods.No(scenario.StepVProfile, cData.StepVProfile)) return false;
            if (MathMethods.No(scenario.DistProfileToFacing, cData.LeverData.DistProfileToFacing)) return false;
            if (MathMethods.No(scenario.DistProfileToFacingMassCenter, cData.LeverData.DistProfileToFacingMassCenter)) return false;

            return true;
        }
    }
}
