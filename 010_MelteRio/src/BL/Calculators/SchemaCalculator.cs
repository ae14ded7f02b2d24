using MelteRio.Data;
using System;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Расчёт схемы: нагрузки (вес облицовки и профиля, ветер), напряжения и прогиб вертикального профиля,
    /// реакции на кронштейны, напряжения в консоли кронштейна и вырывающее усилие анкера, итог по схеме.
    /// Формулы - те же, что у WeightCalculator, NoReductionVProfileCalculator, ReactionCalculator (без
    /// коэффициентов балки), BracketCalculator (стандартный кронштейн) и AnkerCalculator (стандартный анкер).
    /// </summary>
    [Calculator]
    public sealed partial class SchemaCalculator
    {
        /// <summary>
        /// Пересчёт схемы по формулам; pos - изменённая позиция (-1 - все); с needReFem схема, которой
        /// нужен МКЭ, пересчитывается и им (FemCalculator)
        /// </summary>
        public void Recalculate(Schema schema, int pos, bool needReFem)
        {
            Calculate(schema);

            if (needReFem && schema.NeedFem)
            {
                new FemCalculator().Calculate(schema);
            }
        }

        /// <summary>
        /// Расчёт схемы в зоне ветра схемы
        /// </summary>
        public void Calculate(Schema schema)
        {
            var cData = schema.CommonData;
            var beamDB = schema.BeamDB;
            if (beamDB.IsEndBeams == null) beamDB.ReloadEndBeams();

            SetWeightBrackets(schema);

            var results = new Results(schema, IsNo<Wind>.Is, IsNo<Ice>.No, IsNo<Seismic>.No, IsNo<Fem>.No);

            double step = cData.StepVProfile;
            double responsibility = cData.ResponsibilityData?.Value ?? 1;
            double windSquare = WindSquare(cData, false) * schema.IntermediateProfileValue;
            double windSquarePlus = WindSquare(cData, true) * schema.IntermediateProfileValue;

            for (int i = 0; i < schema.BracketCount; i++)
            {
                // Вертикальная нагрузка на профиль, кН/м
                double weightLinear = WeightLinear(cData, schema.VProfilesDB[Math.Min(i + 1, schema.VProfilesDB.Length - 1)], step, responsibility);

                var reaction = results.ReactionResults[i];
                reaction.Vert = schema.IsWeightBrackets(i) ? Math.Round(weightLinear * schema.BeamResult.LengthsWeightToBracket[i], 3) : 0;
                double spans = Spans(beamDB, i);
                reaction.Hor = Math.Round(windSquare * step * spans, 3);
                reaction.Hor_Plus = Math.Round(windSquarePlus * step * spans, 3);

                CalculateBracket(schema, results, i);
            }

            CalculateVProfile(schema, results, windSquare * step, responsibility);
            Summarize(schema, results);

            schema.Results = new[] { results };
            schema.Summary = results.Summary;

            // Цена и плотность кронштейнов схемы
            var decorator = new Decorator();
            decorator.Decorate(schema);
            decorator.CalculatePriceToAllPosition(schema);
        }

        /// <summary>
        /// Вертикальный профиль по пролётам (как NoReductionVProfileCalculator): M = k × wр м.п. × l²
        /// по коэффициентам балки, продольная сила от веса половин соседних пролётов (консоли целиком),
        /// σ = M/Wx × 1000 + N/A × 10
        /// </summary>
        private static void CalculateVProfile(Schema schema, Results results, double windLinear, double responsibility)
        {
            var beamDB = schema.BeamDB;
            var coefs = beamDB.MomentWindCoefs;
            int last = beamDB.SpanCountFull - 1;

            for (int i = 0; i <= last; i++)
            {
                var profileDB = schema.VProfilesDB[i];
                if (profileDB == null) continue;

                double length = beamDB.Spans[i];
                double lengthWeight = i == 0 || i == last ? length : length / 2;
                var res = results.VProfileResults[i];

                res.M = Math.Round(coefs[i] * windLinear * length * length, 3);
                res.WeightForce = Math.Round(lengthWeight * WeightLinear(schema.CommonData, profileDB, schema.CommonData.StepVProfile, responsibility), 3);
                res.Stress = Math.Round((profileDB.Wx > 0 ? res.M / profileDB.Wx * 1000 : 0)
                    + (profileDB.A > 0 ? res.WeightForce / profileDB.A * 10 : 0), 1);

                results.Summary.StressVProfilePercents[i] = profileDB.R > 0 ? Math.Round(res.Stress / profileDB.R * 100, 1) : 0;
            }

            CalculateVProfileDeflect(schema, results, Math.Round(windLinear / 1.4 / responsibility, 3));
        }

        /// <summary>
        /// Прогиб пролётов профиля от нормативного ветра (как VProfileCalculator.CalculateDeflect):
        /// f = 5/384 × q × l⁴/(E × J) за вычетом разгрузки опорными моментами, допустимый l/DeflectCoef
        /// </summary>
        private static void CalculateVProfileDeflect(Schema schema, Results results, double windLinearDeflect)
        {
            var beamDB = schema.BeamDB;
            double deflectCoef = schema.CommonData.SettingsCalculation?.DeflectCoef ?? 0;
            int last = beamDB.SpanCountFull - 1;

            for (int i = 1; i < last; i++)
            {
                var profileDB = schema.VProfilesDB[i];
                double length = beamDB.Spans[i];
                if (profileDB == null || length <= 0 || beamDB.IsConsole(i) || profileDB.Jx <= 0 || profileDB.E <= 0) continue;

                double momentLeft = beamDB.IsConsole(i - 1) ? 0 : results.VProfileResults[i - 1].M;
                double momentRight = beamDB.IsConsole(i + 1) ? 0 : results.VProfileResults[i + 1].M;
                double deflect1 = 5.0 / 384 * windLinearDeflect * Math.Pow(length * 100, 4) / (profileDB.Jx * profileDB.E * 10);
                double deflect2 = (momentLeft * 100 + momentRight * 100) / 1.4 / (16 * profileDB.Jx * profileDB.E) * 10 * Math.Pow(length * 100, 2);
                var res = results.VProfileResults[i];
                res.Deflect = Math.Max(Math.Round(deflect1 - deflect2, 2), 0);

                if (deflectCoef <= 0) continue;
                double allowDeflect = Math.Round(length * 100 / deflectCoef, 2);
                schema.BeamResult.AllowDeflectVProfiles[i] = allowDeflect;
                results.Summary.DeflectSpanVProfilePercents[i] = Math.Round(res.Deflect / allowDeflect * 100, 1);
            }
        }

        /// <summary>
        /// Весовые кронштейны и длины профиля, вес которых несёт кронштейн
        /// </summary>
        private static void SetWeightBrackets(Schema schema)
        {
            var beamDB = schema.BeamDB;
            var beamResult = schema.BeamResult;
            bool areAllWeightBrackets = schema.CommonData.SubSystemDB?.AreAllWeightBrackets ?? true;

            for (int i = 0; i < beamDB.BracketCount; i++)
            {
                // Первый кронштейн каждой балки - основной (весовой)
                bool isMain = IsMainBracket(beamDB, i);
                beamResult.IsMainBrackets[i] = isMain;
                beamResult.IsWeightBrackets[i] = isMain || areAllWeightBrackets;

                // Все весовые: кронштейн несёт половины соседних пролётов (консоль целиком);
                // один весовой на балку: он несёт всю балку
                beamResult.LengthsWeightToBracket[i] = areAllWeightBrackets
                    ? Spans(beamDB, i)
                    : isMain ? BeamLength(beamDB, i) : 0;
            }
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
        /// Длина балки, которую начинает кронштейн pos
        /// </summary>
        private static double BeamLength(BeamDB beamDB, int pos)
        {
            double length = 0;
            for (int i = pos; i < beamDB.SpanCountFull; i++)
            {
                // Консоль a1 относится к первой балке
                if (i == pos && pos == 0) length += beamDB.Spans[0];
                if (i == pos) continue;
                length += beamDB.Spans[i];
                if (beamDB.IsEndBeams[i]) break;
            }

            return Math.Round(length, 3);
        }

        /// <summary>
        /// Грузовая длина кронштейна: по половине соседних пролётов, консоли a1 и a2 целиком
        /// </summary>
        public static double Spans(BeamDB beamDB, int pos)
        {
            int last = beamDB.SpanCountFull - 1;
            double left = pos == 0 ? beamDB.Spans[0] : beamDB.Spans[pos] / 2;
            double right = pos + 1 == last ? beamDB.Spans[last] : beamDB.Spans[pos + 1] / 2;
            return Math.Round(left + right, 3);
        }

        /// <summary>
        /// Линейная вертикальная нагрузка на профиль, кН/м: облицовка с шагом профилей и вес профиля
        /// </summary>
        public static double WeightLinear(CommonData cData, ProfileDB profileDB, double step, double responsibility)
        {
            double weightOfOneSquareMeter = Math.Round(cData.FacingDB.Weight * 9.81 / 1000, 3);
            double weightOfSubsystem = profileDB == null ? 0 : Math.Round(profileDB.Weight * 9.81 / 1000, 3);

            return Math.Round(weightOfOneSquareMeter * cData.FacingDB.WeightCoef * step * responsibility
                + weightOfSubsystem * 1.05 * responsibility, 3);
        }

        /// <summary>
        /// Расчётное давление ветра, кН/м²: задано пользователем, по участку высоты здания или по СНиП
        /// </summary>
        public static double WindSquare(CommonData cData, bool isPlus)
        {
            var windData = cData.WindData;
            if (windData == null || windData.Mode == WindMode.Off) return 0;

            if (windData.Mode == WindMode.ByUserWindCalc || windData.Mode == WindMode.ByUserWindCalcAndDeflect)
            {
                return isPlus ? windData.InputWindCalc_Plus : windData.InputWindCalc;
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

        /// <summary>
        /// Консоль кронштейна и анкер: Mx = Nz × ey; σ = Mx/Wx × 1000 + Ny/A × 10; P = Nz × ey / (a × nвес) + Ny / nветр
        /// </summary>
        private static void CalculateBracket(Schema schema, Results results, int pos)
        {
            var brDB = schema.BracketsDB[pos];
            var brRes = results.BracketResults[pos];
            var reaction = results.ReactionResults[pos];

            double weightForce = reaction.Vert;
            if (schema.BeamResult.IsHProfile[pos] && schema.HProfilesDB[pos] != null)
            {
                weightForce += Math.Round(schema.HProfilesDB[pos].Weight * 9.81 / 1000, 3) * schema.BeamResult.LengthsHProfile[pos];
            }

            brRes.WeightForce = Math.Round(weightForce, 3);
            brRes.WindForce = Math.Max(Math.Abs(reaction.Hor), Math.Abs(reaction.Hor_Plus));

            brRes.MomentXConsole1 = Math.Round(brRes.WeightForce * schema.Lever, 5);
            // A section value missing in the base leaves its term out
            brRes.StressConsole1 = Math.Round((brDB.Wx > 0 ? brRes.MomentXConsole1 / brDB.Wx * 1000 : 0)
                + (brDB.A > 0 ? brRes.WindForce / brDB.A * 10 : 0), 1);

            // Плечо анкера берётся расчётное, а без него - первое плечо кронштейна
            double arm = brDB.ArmWeightAnker_Calc > 0 ? brDB.ArmWeightAnker_Calc : brDB.ArmWeightAnker1;
            double weightForceY = schema.IsWeightBrackets(pos) && arm > 0
                ? brRes.WeightForce * schema.Lever / arm / Math.Max(brDB.WeightAnkerCount, 1)
                : 0;

            brRes.AnkerForceY = Math.Round(weightForceY + brRes.WindForce / Math.Max(brDB.WindAnkerCount, 1), 2);

            // Прогиб консоли F·ey³/(3EJ) (BracketCalculator.CalculateDeflect), см
            brRes.Deflect = brDB.E > 0 && brDB.Jx > 0
                ? Math.Round(brRes.WeightForce * Math.Pow(schema.Lever * 100, 3) * 10 / (3 * brDB.E * brDB.Jx), 3)
                : 0;
        }

        /// <summary>
        /// Проценты использования кронштейнов, усилия анкеров и общая проверка
        /// </summary>
        private static void Summarize(Schema schema, Results results)
        {
            var summary = results.Summary;
            var isMain = schema.BeamResult.IsMainBrackets;

            double bracket1 = 0, bracket2 = 0, anker1 = 0, anker2 = 0;
            for (int i = 0; i < schema.BracketCount; i++)
            {
                double percent = BracketPercent(schema.BracketsDB[i], results.BracketResults[i]);
                double force = results.BracketResults[i].AnkerForceY;
                if (isMain[i])
                {
                    bracket1 = Math.Max(bracket1, percent);
                    anker1 = Math.Max(anker1, force);
                }
                else
                {
                    bracket2 = Math.Max(bracket2, percent);
                    anker2 = Math.Max(anker2, force);
                }
            }

            summary.Bracket1Percent = bracket1;
            summary.Bracket2Percent = bracket2;
            SetAnker(summary.Anker1, anker1, schema.Ankers.FirstOrDefault(a => a != null));
            SetAnker(summary.Anker2, anker2, schema.Ankers.LastOrDefault(a => a != null));

            summary.AreAllAnkerNeedCorrect = summary.AllAnkersCorrect;
            summary.AllPercent = Math.Max(summary.AllBracketPercent, summary.AllVProfilePercent);
            summary.IsCorrectBySNIP = summary.AllPercent <= 100;
        }

        /// <summary>
        /// Напряжение в консоли в процентах от расчётного сопротивления R
        /// </summary>
        public static double BracketPercent(BracketDB bracketDB, BracketResult bracketResult)
            => bracketDB.R > 0 ? Math.Round(bracketResult.StressConsole1 / bracketDB.R * 100, 1) : 0;

        /// <summary>
        /// Вырывающее усилие и допустимое усилие анкера (0 - без ограничения)
        /// </summary>
        private static void SetAnker(SummaryAnker summaryAnker, double force, Anker anker)
        {
            summaryAnker.Force = force;
            summaryAnker.AllowForce = anker?.ForceMax ?? 0;
            summaryAnker.NeedCorrect = summaryAnker.AllowForce > 0;
        }
    }
}
