using MelteRio.Data;
using MelteRio.Services;
using System;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Расчёт облицовочного (верхнего) профиля по пролётам: погонные нагрузки от веса и ветра,
    /// изгибающие моменты (пролёт ql²/8, консоль qa²/2), напряжения σ = Mв/Wy × 1000 + Mвет/Wx × 1000
    /// и процент от R (как у TopProfileCalculator)
    /// </summary>
    [Calculator]
    public sealed class TopCalculator
    {
        /// <summary>
        /// Новая схема профиля в заданной зоне ветра
        /// </summary>
        public TopSchema Calculate(CommonData cData, TopData topData, BeamDB beamDB, ProfileDB profileDB, WindZone windZone)
        {
            var copy = BinarySerializer.DeepCopy(cData);
            if (copy.WindData != null) copy.WindData.Zone = windZone;

            var schema = new TopSchema(copy, topData, beamDB, null, null, profileDB);
            Calculate(schema);
            return schema;
        }

        public void Recalculate(TopSchema schema) => Calculate(schema);

        public void Calculate(TopSchema schema)
        {
            var cData = schema.CommonData;
            var topData = schema.TopData;
            var profileDB = schema.ProfileDB;
            var beamDB = schema.BeamDB;
            double responsibility = cData.ResponsibilityData?.Value ?? 1;

            // Погонная нагрузка от веса, кН/м: облицовка с шагом (если задана) и вес профиля
            double weightOfOneSquareMeter = Math.Round(cData.FacingDB.Weight * 9.81 / 1000, 3);
            double weightOfProfile = Math.Round(profileDB.Weight * 9.81 / 1000, 3);
            double weightLinear = Math.Round((topData.IsWeight ? weightOfOneSquareMeter * cData.FacingDB.WeightCoef * topData.StepWeight * responsibility : 0)
                + weightOfProfile * 1.05 * responsibility, 3);

            // Погонная ветровая нагрузка, кН/м
            double windLinear = topData.IsWind ? Math.Round(SchemaCalculator.WindSquare(cData, false) * topData.StepWind * topData.IntermediateWindValue, 3) : 0;

            var results = new TopResults(schema, topData.IsWind, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.No);
            int last = beamDB.SpanCountFull - 1;
            double stressMax = 0;

            for (int i = 0; i <= last; i++)
            {
                double l = beamDB.Spans[i];
                bool isConsole = i == 0 || i == last;
                double k = isConsole ? 0.5 : 0.125;

                var span = results.SpanResults[i];
                span.MomentVert = Math.Round(k * weightLinear * l * l, 5);
                span.MomentHor = Math.Round(k * windLinear * l * l, 5);
                span.Stress = Math.Round((profileDB.Wy > 0 ? span.MomentVert / profileDB.Wy * 1000 : 0)
                    + (profileDB.Wx > 0 ? span.MomentHor / profileDB.Wx * 1000 : 0), 1);
                stressMax = Math.Max(stressMax, span.Stress);
            }

            results.StressPercent = profileDB.R > 0 ? Math.Round(stressMax / profileDB.R * 100, 1) : 0;
            results.IsCorrectBySNIP = results.StressPercent <= 100;

            schema.Results = new[] { results };
            schema.StressPercent = results.StressPercent;
        }
    }
}
