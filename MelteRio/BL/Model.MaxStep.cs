using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Service;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL.Model
{
    /// <summary>
    /// Режимы определения наибольшего шага кронштейнов (CalcMode.MaxVStep, CalcMode.MaxHStep)
    /// </summary>
    public sealed partial class Model
    {
        /// <summary>
        /// Наименьший и наибольший перебираемые шаги кронштейнов, м
        /// </summary>
        private const double MinStep = 0.1;
        private const double MaxStep = 6;

        /// <summary>
        /// Для каждого вертикального профиля и кронштейнов - схема с наибольшим шагом, кратным интервалу из настроек
        /// расчёта, при котором схема выполняет все проверки (без такого шага - схема с наименьшим): по вертикали -
        /// равные пролёты профиля без консолей (кол-во пролётов из общих данных), по горизонтали - шаг кронштейнов по
        /// горизонтальным профилям на балках расчёта
        /// </summary>
        private ResponseCalculateModel CalculateMaxStep(CalcMode calcMode, ResponseCalculateModel response, ProfileDB[] vProfiles, BracketDB[] brackets1, BracketDB[] brackets2)
        {
            double interval = Math.Max(CommonData.SettingsCalculation?.MaxVStepInterval ?? 1, 1) / 1000.0;
            bool hasAngleZone = CommonData.WindData?.HasAngleZone == true;
            int spanCount = Math.Max(CommonData.SpanCount, 1);
            var beams = calcMode == CalcMode.MaxVStep ? new List<BeamDB> { null } : GenBeams();
            var zones = hasAngleZone ? new[] { WindZone.Normal, WindZone.Angle } : new[] { WindZone.Normal };
            var results = zones.Select(z => new List<Schema>()).ToArray();
            int count = 0;
            var hProfiles = HProfilesPairs();

            foreach (var beam in beams)
                foreach (var vProfileDB in vProfiles)
                  foreach (var hProfileDBs in hProfiles)
                    foreach (var bracketDB1 in brackets1)
                        foreach (var bracketDB2 in CommonData.IsSameBrackets ? new[] { bracketDB1 } : brackets2)
                            for (int z = 0; z < zones.Length; z++)
                            {
                                var zone = zones[z];
                                results[z].Add(FindMaxStep(interval, step =>
                                {
                                    count++;
                                    return calcMode == CalcMode.MaxVStep
                                        ? CalculateVStep(spanCount, step, vProfileDB, hProfileDBs, bracketDB1, bracketDB2, zone)
                                        : CalculateHStep(beam, step, vProfileDB, hProfileDBs, bracketDB1, bracketDB2, zone);
                                }));
                            }

            schemaResults1 = results[0].ToArray();
            schemaResults2 = hasAngleZone ? results[1].ToArray() : new Schema[0];
            CalculatedCount = count;
            CalculatedCountMessage = $"Обработано схем: {count:N0} | Выведено на экран схем: {schemaResults1.Length + schemaResults2.Length:N0}";
            response.CalculationStatus = CalculationStatus.Ok;
            return response;
        }

        /// <summary>
        /// Наибольший шаг делением пополам (использование растёт с шагом)
        /// </summary>
        private static Schema FindMaxStep(double interval, Func<double, Schema> calculate)
        {
            int low = (int)Math.Ceiling(MinStep / interval) - 1;
            int high = (int)Math.Floor(MaxStep / interval) + 1;
            Schema best = null;
            while (high - low > 1)
            {
                int middle = (low + high) / 2;
                var schema = calculate(Math.Round(middle * interval, 3));
                bool isCorrect = schema.Summary.IsCorrectBySNIP && schema.Summary.IsCorrectAdditional && schema.Summary.AllAnkersCorrect;
                if (isCorrect)
                {
                    low = middle;
                    best = schema;
                }
                else
                {
                    high = middle;
                }
            }

            return best ?? calculate(Math.Round((low + 1) * interval, 3));
        }

        /// <summary>
        /// Схема из spanCount пролётов длиной step без консолей
        /// </summary>
        private Schema CalculateVStep(int spanCount, double step, ProfileDB vProfileDB, ProfileDB[] hProfileDBs, BracketDB bracketDB1, BracketDB bracketDB2, WindZone zone)
        {
            var beamDB = new BeamDBGenerator().Gen(spanCount, Math.Round(spanCount * step, 3), 0, 1);
            beamDB.IsMaxBracketVStep = true;
            var schema = NewSchema(beamDB, vProfileDB, hProfileDBs, bracketDB1, bracketDB2);
            SchemaCalculator.Calculate(this, schema, zone);
            return schema;
        }

        /// <summary>
        /// Схема балки с шагом кронштейнов по горизонтальным профилям step (общие данные возвращаются после расчёта)
        /// </summary>
        private Schema CalculateHStep(BeamDB beamDB, double step, ProfileDB vProfileDB, ProfileDB[] hProfileDBs, BracketDB bracketDB1, BracketDB bracketDB2, WindZone zone)
        {
            double step1 = CommonData.StepHBrackets1;
            double step2 = CommonData.StepHBrackets2;
            try
            {
                CommonData.StepHBrackets1 = CommonData.StepHBrackets2 = step;
                var schema = NewSchema(beamDB, vProfileDB, hProfileDBs, bracketDB1, bracketDB2);
                SchemaCalculator.Calculate(this, schema, zone);
                return schema;
            }
            finally
            {
                CommonData.StepHBrackets1 = step1;
                CommonData.StepHBrackets2 = step2;
            }
        }
    }
}
