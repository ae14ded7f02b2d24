/*
 * Calculates a facing (top) profile and turns the result into a TopSchema's results. The common
 * data first receives the top-profile inputs under the field names the profile calculators read.
 * Then weight, wind, ice and profile calculations run once for each method the schema needs:
 * formulas, FEM or both. Each pass becomes one TopResults, plus one more for ice, with its values
 * spread over spans and rivets. The schema keeps the worst percentages of all results, and its
 * price and allowed deflections come from the last pass. ReportResult runs only the formula pass
 * for the Word report.
 */
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Расчёт облицовочного (верхнего) профиля калькуляторами профиля первой версии (WeightCalculator,
    /// IceCalculator, TopProfileCalculator) на TopProfileResult схемы; их результат (моменты, напряжения,
    /// прогибы, заклёпки, цена) переносится в результаты схемы по пролётам и кронштейнам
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
            // The new zone is set on the object DeepCopy returned, so the cData passed in keeps
            // its own wind zone.
            if (copy.WindData != null) copy.WindData.Zone = windZone;

            var schema = new TopSchema(copy, topData, beamDB, null, null, profileDB);
            Calculate(schema);
            return schema;
        }

        /// <summary>
        /// Runs the full calculation again and replaces Results, the percentages, price and
        /// AllowDeflects of the schema.
        /// </summary>
        public void Recalculate(TopSchema schema) => Calculate(schema);

        public void Calculate(TopSchema schema)
        {
            var cData = schema.CommonData;
            var topData = schema.TopData;

            // Калькуляторы профиля читают его данные под прежними именами общих данных, коэффициент
            // заклёпок - из настроек расчёта (как Model.PreCalculate)
            cData.IsTopWind = topData.IsWind;
            cData.StepTopWind = topData.StepWind;
            cData.IsTopIntermediaWind = topData.IsIntermediaWind;
            cData.TopIntermediaWindCoef = topData.IntermediaWindCoef;
            cData.IsTopWeight = topData.IsWeight;
            cData.StepTopWeight = topData.StepWeight;
            cData.RivetSafetyCoef = Settings<SettingsCalculation>.Instance.RivetSafetyCoef;

            // Облицовочный профиль (TopMode.Top) считается только по формулам, как говорит его редактор; по МКЭ - профиль под/над окном
            if (topData.TopMode == TopMode.Top)
            {
                // These flags live in the schema's CommonData, so a facing-mode schema keeps
                // formula-only settings for later recalculations too.
                cData.SettingsCalculation.NeedFormula = true;
                cData.SettingsCalculation.NeedFem = false;
            }

            // По формулам и по МКЭ, как SchemaCalculator: по МКЭ коэффициенты моментов пролётов - от балки МКЭ
            var fems = new List<Fem>();
            // A formula pass is also added when neither method is requested, so at least one pass
            // always runs. With NeedFormula=false and NeedFem=false there is one formula pass;
            // with both true the formula pass comes first and FEM second. This keeps topResult
            // non-null below and Results non-empty for Max.
            if (schema.NeedFormula || !schema.NeedFem) fems.Add(IsNo<Fem>.No);
            if (schema.NeedFem) fems.Add(IsNo<Fem>.Is);
            var results = new List<TopResults>();
            TopProfileResult topResult = null;
            foreach (var isFem in fems)
            {
                topResult = Calculate(schema, isFem);
                results.Add(ToResults(schema, topResult, IsNo<Ice>.No, isFem));
                // Each pass gives one result, or two when ice is needed, so Results holds up to
                // four entries.
                if (cData.NeedIce) results.Add(ToResults(schema, topResult.IceResult, IsNo<Ice>.Is, isFem));
            }

            schema.Results = results.ToArray();
            // The schema shows the worst case: the highest percentage over every method and ice
            // case.
            schema.StressPercent = schema.Results.Max(r => r.StressPercent);
            schema.DeflectWeightPercent = schema.Results.Max(r => r.DeflectWeightPercent);
            schema.DeflectWindPercent = schema.Results.Max(r => r.DeflectWindPercent);
            // Price comes from the last pass run, which is the FEM pass whenever FEM is needed.
            schema.Price = topResult.Price;
            schema.PriceText = topResult.PriceText;
            for (int i = 0; i < schema.AllowDeflects.Length; i++)
            {
                // Console positions of the beam get the console allowance; every other position
                // gets the span allowance.
                schema.AllowDeflects[i] = schema.BeamDB.IsConsole(i) ? topResult.AllowDeflectConsole : topResult.AllowDeflectSpan;
            }
            // Эпюры МКЭ схемы, которой он нужен (как SchemaCalculator.Recalculate)
            if (schema.NeedFem) new FemCalculator().Calculate(schema);
        }

        /// <summary>
        /// Результат профиля схемы отчёта по формулам, который печатают репортёры отчёта в Word
        /// </summary>
        internal static TopProfileResult ReportResult(TopSchema schema)
        {
            // Report names are set on the common data before calculating, and the report always
            // uses the formula pass whatever the schema's methods.
            schema.CommonData.SetReportNames();
            var topResult = Calculate(schema, IsNo<Fem>.No);
            topResult.IgnoreReport = schema.IgnoreReport;
            topResult.Info = schema.Info;
            return topResult;
        }

        internal static TopProfileResult Calculate(TopSchema schema, Fem isFem)
        {
            var cData = schema.CommonData;
            var topData = schema.TopData;
            // The FEM pass works on the beam DeepCopy returned, so CalculateUnit writes its moment
            // coefficients there rather than into schema.BeamDB. The formula pass reads
            // schema.BeamDB directly.
            var beamDB = isFem ? BinarySerializer.DeepCopy(schema.BeamDB) : schema.BeamDB;
            if (isFem) new FemCalculator().CalculateUnit(beamDB, i => schema.ProfileDB, beamDB.MomentWindCoefs, true);

            var topResult = new TopProfileResult(cData, beamDB, schema.ProfileDB);
            // Loads go onto topResult in order: weight, then wind, then ice. The profile check
            // runs only after all of them are set.
            new WeightCalculator().Calculate(topResult);

            // Погонная ветровая нагрузка, кН/м, - калькулятором ветра режима ветра схемы (как Model.CalculateNormalZoneTop)
            if (topData.IsWind && cData.WindData.Mode != WindMode.Off)
            {
                // Wind is added only when the top profile takes wind and the wind mode is not Off;
                // the zone is the one stored in the common data.
                WindCalculator.Factory(cData.WindData.Mode).Calculate(topResult, cData.WindData.Zone);
            }

            if (cData.NeedIce)
            {
                new IceCalculator().Calculate(topResult);
            }

            new TopProfileCalculator().Calculate(topResult);

            if (cData.NeedIce)
            {
                // The ice case has its own result object, checked by a separate profile
                // calculation.
                new TopProfileCalculator().Calculate(topResult.IceResult);
            }

            return topResult;
        }

        /// <summary>
        /// Результаты схемы из результата профиля: консолям - консольные значения (концы без консоли пусты),
        /// пролётам - пролётные, каждому кронштейну - усилия заклёпок
        /// </summary>
        private static TopResults ToResults(TopSchema schema, TopProfileResult topResult, Ice isIce, Fem isFem)
        {
            var results = new TopResults(schema, schema.TopData.IsWind, isIce, IsNo<Seismic>.No, isFem)
            {
                StressPercent = topResult.StressPersent,
                DeflectWeightPercent = topResult.DeflectSpanWeightPersent,
                DeflectWindPercent = topResult.DeflectSpanWindPersent,
                IsCorrectBySNIP = topResult.CorrectBySNIP,
                IsCorrectRivetsBySNIP = topResult.CorrectRivetsBySNIP,
                IsCorrectByUserParams = topResult.CorrectByUserParams
            };

            int last = results.SpanResults.Length - 1;
            for (int i = 0; i <= last; i++)
            {
                var span = results.SpanResults[i];
                // An end span that is not a console is skipped and its values stay unset. With
                // three spans and a console only at index 0, span 0 gets console values, span 1
                // gets span values and span 2 stays empty. With one span, index 0 is both ends, so
                // it is either a console or left empty.
                if ((i == 0 || i == last) && !schema.BeamDB.IsConsole(i)) continue;
                if (i == 0 || i == last)
                {
                    span.MomentVert = topResult.MomentWeightConsole;
                    span.MomentHor = topResult.MomentWindConsole;
                    span.MomentHor_Plus = topResult.MomentWindConsolePlus;
                    span.Stress = topResult.StressConsole;
                    span.Stress_Plus = topResult.StressConsolePlus;
                    continue;
                }

                span.MomentVert = topResult.MomentWeightSpan;
                span.MomentVert_OnSpan = topResult.MomentWeightSpanOnSpan;
                span.MomentHor = topResult.MomentWindSpan;
                span.MomentHor_Plus = topResult.MomentWindSpanPlus;
                span.MomentHor_OnSpan = topResult.MomentWindSpanOnSpan;
                span.MomentHor_OnSpanPlus = topResult.MomentWindSpanOnSpanPlus;
                span.Stress = topResult.StressSpan;
                span.Stress_Plus = topResult.StressSpanPlus;
                span.Stress_OnSpan = topResult.StressSpanOnSpan;
                span.Stress_OnSpanPlus = topResult.StressSpanOnSpanPlus;
                span.DeflectVert = topResult.DeflectSpanWeight;
                span.DeflectHor = topResult.DeflectSpanWind;
                span.DeflectHor_Plus = topResult.DeflectSpanWindPlus;
            }

            // Every bracket's rivets get the same forces from the single profile result.
            foreach (var rivet in results.RivetResults)
            {
                rivet.ForceShear = topResult.RivetForceWeight;
                rivet.ForceTensile = topResult.RivetForceWind;
                rivet.StressСrumple = topResult.RivetStressСrumple;
            }

            return results;
        }
    }
}
