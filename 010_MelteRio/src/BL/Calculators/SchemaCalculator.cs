using MelteRio.Data;
using System;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Расчёт схемы: нагрузки (вес облицовки и профиля, ветер), реакции на кронштейны, напряжения
    /// в консоли кронштейна и вырывающее усилие анкера, итог по схеме.
    /// Формулы - те же, что у WeightCalculator, ReactionCalculator (без коэффициентов балки),
    /// BracketCalculator (стандартный кронштейн) и AnkerCalculator (стандартный анкер).
    /// </summary>
    [Calculator]
    public sealed partial class SchemaCalculator
    {
        /// <summary>
        /// Пересчёт схемы; pos - изменённая позиция (-1 - все), МКЭ не пересчитывается: расчёт ведётся по формулам
        /// </summary>
        public void Recalculate(Schema schema, int pos, bool needReFem)
        {
            Calculate(schema);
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

            Summarize(schema, results);

            schema.Results = new[] { results };
            schema.Summary = results.Summary;

            // Цена и плотность кронштейнов схемы
            var decorator = new Decorator();
            decorator.Decorate(schema);
            decorator.CalculatePriceToAllPosition(schema);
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
        /// Расчётное давление ветра, кН/м²: задано пользователем или по участку высоты здания
        /// </summary>
        public static double WindSquare(CommonData cData, bool isPlus)
        {
            var windData = cData.WindData;
            if (windData == null || windData.Mode == WindMode.Off) return 0;

            if (windData.Mode == WindMode.ByUserWindCalc || windData.Mode == WindMode.ByUserWindCalcAndDeflect)
            {
                return isPlus ? windData.InputWindCalc_Plus : windData.InputWindCalc;
            }

            var section = windData.GetSection(cData, cData.Height);
            if (section == null) return 0;
            return isPlus ? section.ValueSquare_Plus : section.ValueSquare;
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
            summary.AllPercent = summary.AllBracketPercent;
            summary.IsCorrectBySNIP = summary.AllBracketPercent <= 100;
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
