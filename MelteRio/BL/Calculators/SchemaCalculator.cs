using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Services;
using MelteRio.Settings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Расчёт схемы калькуляторами расчёта по формулам: данные схемы передаются им как MainResult
    /// (как в Model.CalculateAngleZone: вес, ветер, гололёд, вертикальный профиль, реакции, горизонтальные
    /// профили, кронштейны своего типа, заклёпки, анкеры, итог), их результаты кладутся в Results схемы -
    /// по одному на случай, который показывают окна: без гололёда и с ним, с сейсмикой и по МКЭ.
    /// </summary>
    [Calculator]
    public sealed partial class SchemaCalculator
    {
        /// <summary>
        /// Пересчёт схемы; pos - изменённая позиция (-1 - все); с needReFem схема, которой нужен МКЭ,
        /// получает и его эпюры (FemCalculator)
        /// </summary>
        public void Recalculate(Schema schema, int pos, bool needReFem)
        {
            OwnItems(schema);
            Calculate(schema);

            if (needReFem && schema.NeedFem)
            {
                new FemCalculator().Calculate(schema);
            }
        }

        /// <summary>
        /// Расчёт схемы в зоне ветра схемы. Флаги весовых кронштейнов и горизонтальных профилей ставятся,
        /// когда схема создаётся (BeamCalculator.Calculate), и здесь сохраняются: пересчитываются длины.
        /// </summary>
        public void Calculate(Schema schema)
        {
            var cData = schema.CommonData;
            if (schema.BeamDB.IsEndBeams == null) schema.BeamDB.ReloadEndBeams();
            SetAlloys(schema);

            // Как Model.PreCalculate: плечо весовых анкеров по варианту настроек и коэффициенты настроек расчёта
            var settings = Settings<SettingsCalculation>.Instance;
            foreach (var bracketDB in schema.BracketsDB) bracketDB.SetArmWeightAnker(cData.SettingsCalculation.ArmWeightAnkerCase);
            cData.IgnoreBeamCoef = settings.IgnoreBeamCoef;
            cData.IsEqualWeight = settings.IsEqualWeight;
            cData.RivetSafetyCoef = settings.RivetSafetyCoef;
            // Кнер для всех профилей - из общих данных (их меняют и в редакторе); индивидуальный хранит схема
            if (cData.IntermediateProfileMode != IntermediateProfileMode.ForeachProfileIndividual) schema.BuildIntermediaProfile();
            cData.IntermediateProfileValue = schema.IntermediateProfileValue;
            new BeamCalculator().Recalculate(schema);
            // Вылет - по общим данным и профилям схемы, как при её создании (Model.NewSchema): в редакторе их меняют
            schema.Lever = new LeverCalculator().GetMinLever(cData, schema.VProfilesDB.Max(p => p?.LeverSize ?? 0), schema.HProfilesDB.Max(h => h?.LeverSize ?? 0));

            var results = new List<Results>();
            var fems = new List<Fem>();
            if (schema.NeedFormula || !schema.NeedFem) fems.Add(IsNo<Fem>.No);
            if (schema.NeedFem) fems.Add(IsNo<Fem>.Is);
            var seismics = cData.NeedSeismic ? new[] { IsNo<Seismic>.No, Seismic.Vertical, Seismic.Horizontal } : new[] { IsNo<Seismic>.No };
            foreach (var isFem in fems)
                foreach (var isSeismic in seismics)
                {
                    var mainResult = Calculate(schema, isFem, isSeismic);
                    results.Add(ToResults(schema, mainResult, IsNo<Ice>.No, isSeismic, isFem));
                    if (cData.NeedIce) results.Add(ToResults(schema, mainResult, IsNo<Ice>.Is, isSeismic, isFem));
                }

            schema.Results = results.ToArray();
            // Итог схемы - итог самого нагруженного случая
            schema.Summary = results.Select(r => r.Summary).OrderByDescending(s => s.AllPercent).First();
            for (int i = 0; i < schema.BracketCount; i++) schema.BeamResult.AllowDeflectHProfiles[i] = results[0].HProfileResults[i].AllowDeflect;

            // Цена и плотность кронштейнов схемы
            var decorator = new Decorator();
            decorator.Decorate(schema);
            decorator.CalculatePriceToAllPosition(schema);
        }

        /// <summary>
        /// Цепочка калькуляторов на данных схемы, без проверок (считаются все значения); по МКЭ - на балке с
        /// коэффициентами моментов и реакциями по FemCalculator
        /// </summary>
        internal static MainResult Calculate(Schema schema, Fem isFem, Seismic isSeismic)
        {
            var cData = schema.CommonData;
            var beamDB = isFem ? BinarySerializer.DeepCopy(schema.BeamDB) : schema.BeamDB;
            double[] femSpans = isFem
                ? new FemCalculator().CalculateUnit(beamDB, i => schema.VProfilesDB[Math.Min(i, schema.VProfilesDB.Length - 1)], beamDB.MomentWindCoefs)
                : null;

            var mainResult = new MainResult(cData, beamDB, true)
            {
                BeamResult = schema.BeamResult,
                Lever = schema.Lever,
                AllowDeflectBracket = schema.AllowDeflectBracket,
                WasherDB = schema.WasherDB
            };
            Array.Copy(schema.VProfilesDB, mainResult.VProfilesDB, mainResult.VProfilesDB.Length);
            Array.Copy(schema.HProfilesDB, mainResult.HProfilesDB, schema.BracketCount);
            Array.Copy(schema.BracketsDB, mainResult.BracketsDB, schema.BracketCount);
            Array.Copy(schema.Ankers, mainResult.Ankers, schema.BracketCount);
            if (cData.IsAnkerWind) Array.Copy(schema.AnkersWind, mainResult.AnkersWind, schema.BracketCount);

            new WeightCalculator().Calculate(mainResult);
            if (cData.WindData.Mode != WindMode.Off) WindCalculator.Factory(cData.WindData.Mode).Calculate(mainResult, schema.WindZone);
            if (isSeismic) AddSeismic(mainResult, isSeismic);
            new IceCalculator().Calculate(mainResult);

            bool needIce = cData.NeedIce;
            if (cData.HasVProfile)
            {
                mainResult.VProfileResult = VProfileCalculator.Factory(mainResult).Calculate(mainResult, false, false);
                if (needIce) mainResult.VProfileIceResult = VProfileCalculator.Factory(mainResult).Calculate(mainResult, false, true);
            }

            new ReactionCalculator().Calculate(mainResult);
            if (needIce) new ReactionCalculator().Calculate(mainResult, true);
            if (isFem) ToFemReactions(mainResult, femSpans);

            // Заклёпки считаются на число из схемы (nз редактора): калькулятор берёт данный ему результат (единичный расчёт);
            // заклёпки облицовочного горизонтального профиля - по одной на шаг, как считает калькулятор
            bool hProfileCount = cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles;
            for (int i = 0; i < schema.BracketCount; i++)
            {
                if (schema.BeamResult.IsHProfile[i])
                {
                    mainResult.HProfileResults[i] = new HProfileCalculator().Calculate(mainResult, i, false);
                    mainResult.HProfileRivetResults[i] = new RivetResult { RivetCount = schema.HProfileRivetCount[i] };
                    mainResult.HProfileRivetResults[i] = new RivetCalculator().CalculateHProfile(mainResult, i, false, hProfileCount);
                    if (needIce) mainResult.HProfileIceResults[i] = new HProfileCalculator().Calculate(mainResult, i, false, true);
                    if (needIce) mainResult.HProfileRivetIceResults[i] = new RivetResult { RivetCount = schema.HProfileRivetCount[i] };
                    if (needIce) mainResult.HProfileRivetIceResults[i] = new RivetCalculator().CalculateHProfile(mainResult, i, true, hProfileCount);
                }

                var bracketDB = schema.BracketsDB[i];
                mainResult.BracketResults[i] = BracketCalculator.Factory(bracketDB).Calculate(mainResult, i, false);
                mainResult.BracketRivetResults[i] = new RivetResult { RivetCount = schema.BracketRivetCount[i] };
                mainResult.BracketRivetResults[i] = new RivetCalculator().CalculateBracket(mainResult, i, false, true);
                AnkerCalculator.Factory(bracketDB, mainResult).Calculate(mainResult, i, false);
                if (!needIce) continue;
                mainResult.BracketIceResults[i] = BracketCalculator.Factory(bracketDB).Calculate(mainResult, i, false, true);
                mainResult.BracketRivetIceResults[i] = new RivetResult { RivetCount = schema.BracketRivetCount[i] };
                mainResult.BracketRivetIceResults[i] = new RivetCalculator().CalculateBracket(mainResult, i, true, true);
                AnkerCalculator.Factory(bracketDB, mainResult).Calculate(mainResult, i, false, true);
            }

            new SummaryCalculator().Calculate(mainResult);
            var summary = mainResult.Summary;
            summary.AllPercent = new[] { summary.AllVProfilePercent, summary.AllHProfilePercent, summary.AllBracketPercent }.Max();
            summary.RivetBracketsPercent = RivetPercent(schema, mainResult.BracketRivetResults, mainResult.BracketRivetIceResults, i => schema.BeamResult.IsHProfile[i] ? schema.HProfilesDB[i] : schema.VProfilesDB[i]);
            summary.RivetHProfilesPercent = RivetPercent(schema, mainResult.HProfileRivetResults, mainResult.HProfileRivetIceResults, i => cData.HasVProfile ? schema.VProfilesDB[i] : schema.HProfilesDB[i]);
            // Все анкеры, на которые есть усилие, проверяются по своему допустимому усилию
            summary.AreAllAnkerNeedCorrect = summary.Ankers.All(a => a.NeedCorrect || double.IsNaN(a.Force));
            return mainResult;
        }

        /// <summary>
        /// MainResult схемы отчёта по формулам (без сейсмики), который печатают репортёры отчёта в Word
        /// </summary>
        internal static MainResult ReportResult(Schema report)
        {
            // На копии схемы: её расчёт ставит данные схемы в общие данные, а репортёры читают Кнер схемы под именами общих данных
            var schema = BinarySerializer.DeepCopy(report);
            new SchemaCalculator().Calculate(schema);
            schema.CommonData.IsIntermediateProfile = schema.IsIntermediateProfile;
            schema.CommonData.IntermediateProfileCoef = schema.IntermediateProfileCoef;
            schema.CommonData.SetReportNames();
            var mainResult = Calculate(schema, IsNo<Fem>.No, IsNo<Seismic>.No);
            mainResult.Decor = schema.Decor;
            mainResult.IgnoreReport = schema.IgnoreReport;
            mainResult.Info = schema.Info;
            return mainResult;
        }

        /// <summary>
        /// Реакции по МКЭ: грузовая длина кронштейна (ReactionHelper.Spans) заменяется реакцией балки под единичной нагрузкой
        /// </summary>
        private static void ToFemReactions(MainResult mainResult, double[] femSpans)
        {
            var helper = new ReactionHelper(mainResult.BeamDB, mainResult.CommonData.IgnoreBeamCoef);
            for (int i = 0; i < mainResult.BracketCount; i++)
            {
                double spans = helper.Spans(i);
                if (spans <= 0) continue;
                double k = femSpans[i] / spans;
                foreach (var load in new[] { mainResult.LoadResult, mainResult.LoadIceResult })
                {
                    load.WindReactions[i] = Math.Round(load.WindReactions[i] * k, 3);
                    load.WindReactionsPlus[i] = Math.Round(load.WindReactionsPlus[i] * k, 3);
                    load.WindHProfileReactions[i] = Math.Round(load.WindHProfileReactions[i] * k, 3);
                    load.WindHProfileReactionsPlus[i] = Math.Round(load.WindHProfileReactionsPlus[i] * k, 3);
                }
            }
        }

        /// <summary>
        /// Сейсмическое сочетание (строка сейсмики коэффициентов сочетаний LoadResult): вес и ветер - с его
        /// коэффициентами; вертикальная сейсмическая нагрузка SeismicData (кН/м²) прибавляется к весу,
        /// горизонтальная - к ветру, как гололёд в IceCalculator
        /// </summary>
        private static void AddSeismic(MainResult mainResult, Seismic isSeismic)
        {
            var cData = mainResult.CommonData;
            var data = cData.SeismicData;
            bool byUser = data.Mode == SeismicMode.ByUser;
            double vert = isSeismic == Seismic.Horizontal ? 0 : byUser ? data.InputVertValue : data.VertSquareValue;
            double hor = isSeismic == Seismic.Vertical ? 0 : byUser ? data.InputHorValue : data.HorSquareValue;
            double step = cData.StepVProfile;

            var load = mainResult.LoadResult;
            var seismic = mainResult.LoadResult = new LoadResult(mainResult.BeamDB, false, true, cData);
            double weight = seismic.WeightCoefCombination, wind = seismic.WindCoefCombination;
            for (int i = 0; i < load.WeightSquareForVProfiles.Length; i++)
            {
                seismic.WeightSquareForVProfiles[i] = Math.Round(load.WeightSquareForVProfiles[i] * weight + vert, 3);
                seismic.WeightLinearForVProfiles[i] = Math.Round(load.WeightLinearForVProfiles[i] * weight + vert * step, 3);
            }
            for (int i = 0; i < load.WeightSquareForBrackets.Length; i++)
            {
                seismic.WeightSquareForBrackets[i] = Math.Round(load.WeightSquareForBrackets[i] * weight + vert, 3);
                seismic.WeightLinearForBrackets[i] = Math.Round(load.WeightLinearForBrackets[i] * weight + vert * step, 3);
            }

            seismic.WindCoefAero = load.WindCoefAero;
            seismic.WindCoefAero_Plus = load.WindCoefAero_Plus;
            seismic.WindZoneText = load.WindZoneText;
            seismic.WindSquare = Math.Round(load.WindSquare * wind + hor, 3);
            seismic.WindSquare_Plus = Math.Round(load.WindSquare_Plus * wind + hor, 3);
            seismic.WindLinear = Math.Round(load.WindLinear * wind + hor * step * cData.IntermediateProfileValue, 3);
            seismic.WindLinear_Plus = Math.Round(load.WindLinear_Plus * wind + hor * step * cData.IntermediateProfileValue, 3);
            seismic.WindLinearDeflect = Math.Round(load.WindLinearDeflect * wind, 3);
            seismic.WindLinearDeflect_Plus = Math.Round(load.WindLinearDeflect_Plus * wind, 3);
        }

        /// <summary>
        /// Наибольшее использование заклёпок по позициям (RivetResult.CorrectPercent), с гололёдом и без
        /// </summary>
        private static double RivetPercent(Schema schema, RivetResult[] rivets, RivetResult[] iceRivets, Func<int, ProfileDB> profile)
        {
            double percent = 0;
            for (int i = 0; i < schema.BracketCount; i++)
                foreach (var rivet in new[] { rivets[i], iceRivets[i] })
                    if (rivet != null) percent = Math.Max(percent, rivet.CorrectPercent(schema.RivetFrame, profile(i)));
            return percent;
        }

        /// <summary>
        /// Результаты одного случая (с гололёдом или без) из MainResult: реакции, вертикальный профиль по
        /// пролётам, горизонтальные профили, кронштейны, заклёпки; итог - итог MainResult
        /// </summary>
        private static Results ToResults(Schema schema, MainResult mainResult, Ice isIce, Seismic isSeismic, Fem isFem)
        {
            var results = new Results(schema, IsNo<Wind>.Is, isIce, isSeismic, isFem) { Summary = mainResult.Summary };
            bool ice = isIce;
            var load = ice ? mainResult.LoadIceResult : mainResult.LoadResult;
            for (int i = 0; i < schema.BracketCount; i++)
            {
                var reaction = results.ReactionResults[i];
                reaction.Vert = load.WeightReactions[i];
                reaction.Hor = load.WindReactions[i];
                reaction.Hor_Plus = load.WindReactionsPlus[i];
                reaction.VertHProfile = load.WeightHProfileReactions[i];
                reaction.HorHProfile = load.WindHProfileReactions[i];
                reaction.HorHProfile_Plus = load.WindHProfileReactionsPlus[i];

                results.BracketResults[i] = (ice ? mainResult.BracketIceResults : mainResult.BracketResults)[i];
                results.BracketRivetResults[i] = (ice ? mainResult.BracketRivetIceResults : mainResult.BracketRivetResults)[i] ?? results.BracketRivetResults[i];
                results.HProfileResults[i] = (ice ? mainResult.HProfileIceResults : mainResult.HProfileResults)[i] ?? results.HProfileResults[i];
                results.HProfileRivetResults[i] = (ice ? mainResult.HProfileRivetIceResults : mainResult.HProfileRivetResults)[i] ?? results.HProfileRivetResults[i];
            }

            var vp = ice ? mainResult.VProfileIceResult : mainResult.VProfileResult;
            for (int i = 0; vp != null && i < results.VProfileResults.Length; i++)
            {
                results.VProfileResults[i] = new VProfileResult
                {
                    M = vp.MomentsWind[i],
                    M_Plus = vp.MomentsWindPlus[i],
                    M_OnSpan = vp.MomentsWindOnSpans[i],
                    M_OnSpanPlus = vp.MomentsWindOnSpansPlus[i],
                    WeightForce = vp.WeightForces[i],
                    Stress = vp.Stresses[i],
                    Stress_Plus = vp.StressesPlus[i],
                    Stress_OnSpan = vp.StressesOnSpans[i],
                    Stress_OnSpanPlus = vp.StressesOnSpansPlus[i],
                    Deflect = vp.Deflects[i],
                    Deflect_Plus = vp.DeflectsPlus[i]
                };
            }

            return results;
        }

        /// <summary>
        /// Кронштейн начинает балку: первый или стоит на стыке балок
        /// </summary>
        public static bool IsMainBracket(BeamDB beamDB, int pos)
        {
            if (beamDB.IsEndBeams == null) beamDB.ReloadEndBeams();
            return pos == 0 || (pos < beamDB.BracketCount - 1 && beamDB.IsEndBeams[pos]);
        }

        /// <summary>
        /// Линейная вертикальная нагрузка на профиль, кН/м, как WeightCalculator (для эпюр МКЭ схемы)
        /// </summary>
        public static double WeightLinear(CommonData cData, ProfileDB profileDB, double step, double responsibility)
        {
            double weightOfOneSquareMeter = Math.Round(cData.FacingDB.Weight * 9.81 / 1000, 3);
            double weightOfSubsystem = profileDB == null ? 0 : Math.Round(profileDB.Weight * 9.81 / 1000, 3);

            return Math.Round(weightOfOneSquareMeter * cData.FacingDB.WeightCoef * step * responsibility
                + weightOfSubsystem * 1.05 * responsibility, 3);
        }

        /// <summary>
        /// Расчётное давление ветра, кН/м² (для эпюр МКЭ и текста отчёта): как его считают калькуляторы ветра по
        /// заданному пользователем (с коэффициентом ответственности), по участку высоты здания или по СНиП
        /// </summary>
        public static double WindSquare(CommonData cData, bool isPlus)
        {
            var windData = cData.WindData;
            if (windData == null || windData.Mode == WindMode.Off) return 0;

            if (windData.Mode == WindMode.ByUserWindDeflect) return WindCalculatorByUserWindDeflect.WindSquare(cData, isPlus);
            if (windData.Mode == WindMode.ByUserWindCalc || windData.Mode == WindMode.ByUserWindCalcAndDeflect)
            {
                return Math.Round((isPlus ? windData.InputWindCalc_Plus : windData.InputWindCalc) * cData.ResponsibilityData.Value, 3);
            }

            // Участки высоты, рассчитанные для здания, а без них - по СНиП на высоте схемы
            if (windData.GetSections(cData).Any(s => s != null))
            {
                var section = windData.GetSection(cData, cData.Height);
                return isPlus ? section.ValueSquare_Plus : section.ValueSquare;
            }

            return windData.Mode == WindMode.BySNIP || windData.Mode == WindMode.ByUserCoefAero
                ? WindCalculatorBySNIP.WindSquare(cData, isPlus)
                : 0;
        }
    }
}
