using MelteRio.Data;
using MelteRio.FEM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL.Calculators
{
    /// <summary>
    /// Расчёт профиля методом конечных элементов: каждая балка (профиль) - неразрезная балка на опорах-кронштейнах
    /// под равномерной нагрузкой (ветер для профиля стены, вес для профиля перекрытия и верхнего профиля).
    /// Результат - элементы FemGraphs схемы: моменты, поперечные силы, реакции опор и прогибы на концах элементов.
    /// Единицы: нагрузка кН/м, длины м, E МПа, Jx см⁴, моменты кН·м, силы кН, прогибы мм (на эпюрах схем - см, как в таблице результатов).
    /// </summary>
    [Calculator]
    public sealed class FemCalculator
    {
        /// <summary> Элементов на пролёт: диаграммы строятся по концам элементов </summary>
        private const int ElementsOnSpan = 4;

        public void Calculate(Schema schema)
        {
            var cData = schema.CommonData;
            double q = cData.IsCeiling
                ? SchemaCalculator.WeightLinear(cData, schema.VProfilesDB.FirstOrDefault(), cData.StepVProfile, cData.ResponsibilityData?.Value ?? 1)
                : SchemaCalculator.WindSquare(cData, false) * schema.IntermediateProfileValue * cData.StepVProfile;
            schema.FemGraphs = Calculate(schema.BeamDB, i => schema.VProfilesDB[Math.Min(i, schema.VProfilesDB.Length - 1)], q);

            // Прогибы - прогибы вертикального профиля по формулам (VProfileCalculator), см, как в таблице результатов:
            // от нормативной нагрузки, с моментом инерции профиля (у профиля с редукцией - JxBack)
            double qn = SchemaCalculator.Calculate(schema, IsNo<Fem>.No, IsNo<Seismic>.No).LoadResult.WindLinearDeflect;
            var p = schema.VProfilesDB.FirstOrDefault();
            double j = p == null ? 0 : p.IsReduced ? p.JxBack : p.Jx;
            double k = q > 0 && j > 0 && p.Jx > 0 ? qn / q * p.Jx / j / 10 : 0;
            foreach (var g in schema.FemGraphs) { g.Deflect1 *= k; g.Deflect2 *= k; }
        }

        public void Calculate(TopSchema schema)
        {
            var cData = schema.CommonData;
            var topData = schema.TopData;
            double q = topData.IsWind
                ? SchemaCalculator.WindSquare(cData, false) * topData.StepWind * topData.IntermediateWindValue
                : SchemaCalculator.WeightLinear(cData, schema.ProfileDB, topData.StepWeight, cData.ResponsibilityData?.Value ?? 1);
            schema.FemGraphs = Calculate(schema.BeamDB, i => schema.ProfileDB, q, null, true);

            // Прогибы - прогибы профиля по формулам (TopProfileCalculator), см, как в таблице результатов: от нормативной
            // нагрузки, с моментом инерции профиля под этой нагрузкой (ветер - Jy, у старых версий Jx; вес - наоборот)
            var formula = TopCalculator.Calculate(schema, IsNo<Fem>.No);
            var p = schema.ProfileDB;
            bool isTurned = formula.Version == null || formula.Version < new Version("3.25.0.0");
            double j = !topData.IsWind ? (isTurned ? p.Jy : p.Jx)
                : isTurned ? (p.IsReduced ? p.JxBack : p.Jx) : (p.IsReduced ? p.JyBack : p.Jy);
            double qn = topData.IsWind ? formula.WindLinearDeflect : formula.WeightLinearDeflect;
            double k = q > 0 && j > 0 && p.Jx > 0 ? qn / q * p.Jx / j / 10 : 0;
            foreach (var g in schema.FemGraphs) { g.Deflect1 *= k; g.Deflect2 *= k; }
        }

        /// <summary>
        /// Балка под единичной нагрузкой (1 кН/м) для расчёта схемы по МКЭ: коэффициенты моментов пролётов, как у
        /// формул (M = k × q × l²), и реакции кронштейнов - грузовые длины, м (как ReactionHelper.Spans)
        /// </summary>
        public double[] CalculateUnit(BeamDB beamDB, Func<int, ProfileDB> profileOfSpan, double[] momentCoefs, bool onSpanEnds = false)
        {
            var reactions = new double[beamDB.BracketCount];
            var graphs = Calculate(beamDB, profileOfSpan, 1, reactions, onSpanEnds);
            double x = 0;
            for (int s = 0; s < beamDB.SpanCountFull; s++)
            {
                double l = beamDB.Spans[s];
                var span = graphs.Where(g => g.X >= x - 1e-4 && g.End <= x + l + 1e-4).ToArray();
                momentCoefs[s] = l > 0 && span.Length > 0 ? span.Max(g => Math.Max(Math.Abs(g.Moment1), Math.Abs(g.Moment2))) / (l * l) : 0;
                x += l;
            }

            return reactions;
        }

        /// <summary>
        /// Кронштейн pos стоит между пролётами pos и pos + 1; на стыке балок (IsEndBeams) он держит обе балки.
        /// С reactions к реакциям кронштейнов прибавляются реакции опор каждой балки. Верхний профиль (onSpanEnds)
        /// лежит на концах своих пролётов, а не на кронштейнах.
        /// </summary>
        public List<FemGraph> Calculate(BeamDB beamDB, Func<int, ProfileDB> profileOfSpan, double q, double[] reactions = null, bool onSpanEnds = false)
        {
            if (beamDB.IsEndBeams == null) beamDB.ReloadEndBeams();
            var graphs = new List<FemGraph>();
            double x = 0;
            int start = 0;
            for (int i = 0; i < beamDB.SpanCountFull; i++)
            {
                if (!beamDB.IsEndBeams[i] && i < beamDB.SpanCountFull - 1) continue;
                // Балка - пролёты start..i; опоры - кронштейны на её узлах
                var beam = CalculateBeam(beamDB, start, i, x, profileOfSpan, q, onSpanEnds).ToList();
                graphs.AddRange(beam);
                if (reactions != null) AddReactions(beamDB, beam, reactions);
                for (int s = start; s <= i; s++) x += beamDB.Spans[s];
                start = i + 1;
            }

            return graphs;
        }

        private static IEnumerable<FemGraph> CalculateBeam(BeamDB beamDB, int first, int last, double x0, Func<int, ProfileDB> profileOfSpan, double q, bool onSpanEnds)
        {
            // Узлы: начало балки и концы элементов; опора - узел в конце пролёта s, если есть кронштейн s
            // (у верхнего профиля - конец каждого пролёта, кроме последнего: его конец - край профиля или консоли)
            Func<int, bool> isSupport = s => onSpanEnds ? s >= 0 && s < beamDB.SpanCountFull - 1 : IsBracket(beamDB, s);
            var elements = new List<FemGraph>();
            var supported = new List<bool> { first > 0 && isSupport(first - 1) };
            double x = x0;
            for (int s = first; s <= last; s++)
            {
                double span = beamDB.Spans[s];
                if (span <= 0) { supported[supported.Count - 1] |= isSupport(s); continue; }
                var profile = profileOfSpan(s);
                double l = span / ElementsOnSpan;
                for (int e = 0; e < ElementsOnSpan; e++)
                {
                    elements.Add(new FemGraph { X = x + e * l, L = l, DistLoad = q, E = profile?.E ?? 0, Jx = profile?.Jx ?? 0 });
                    supported.Add(e == ElementsOnSpan - 1 && isSupport(s));
                }
                x += span;
            }
            if (elements.Count == 0) return elements;

            Solve(elements, supported);
            return elements;
        }

        /// <summary>
        /// Кронштейн b - в конце пролёта b; реакция узла балки - R1 начинающегося в нём элемента или R2 последнего
        /// </summary>
        private static void AddReactions(BeamDB beamDB, List<FemGraph> beam, double[] reactions)
        {
            double x = 0;
            for (int b = 0; b < reactions.Length; b++)
            {
                x += beamDB.Spans[b];
                var start = beam.FirstOrDefault(g => g.Fixed1 && Math.Abs(g.X - x) < 1e-4);
                var end = beam.FirstOrDefault(g => g.Fixed2 && Math.Abs(g.End - x) < 1e-4);
                reactions[b] += start?.R1 ?? end?.R2 ?? 0;
            }
            var last = beam.LastOrDefault();
            if (IsBreakEnd(beamDB, beamDB.SpanCountFull - 2) && last?.Fixed2 == true && Math.Abs(last.End - beamDB.Length) < 1e-4) reactions[0] += last.R2;
        }

        private static bool IsBracket(BeamDB beamDB, int pos) => pos >= 0 && pos < beamDB.BracketCount || IsBreakEnd(beamDB, pos);

        /// <summary>
        /// Балка без консолей лежит концом последнего пролёта на межэтажном кронштейне 0 следующей балки
        /// (у ReactionHelper он держит оба пролёта - Betweenfloor)
        /// </summary>
        private static bool IsBreakEnd(BeamDB beamDB, int pos) => pos == beamDB.SpanCountFull - 2 && pos >= beamDB.BracketCount && !beamDB.IsConsole(0);

        /// <summary>
        /// Метод перемещений: на узел прогиб и угол поворота, опора запрещает прогиб.
        /// </summary>
        private static void Solve(List<FemGraph> elements, List<bool> supported)
        {
            int n = 2 * (elements.Count + 1);
            var k = new double[n, n];
            var f = new double[n];
            for (int e = 0; e < elements.Count; e++)
            {
                var g = elements[e];
                double ej = Stiffness(g), l = g.L, qv = g.DistLoad;
                var ke = ElementMatrix(ej, l);
                var fe = new[] { qv * l / 2, qv * l * l / 12, qv * l / 2, -qv * l * l / 12 };
                for (int a = 0; a < 4; a++)
                {
                    f[2 * e + a] += fe[a];
                    for (int b = 0; b < 4; b++) k[2 * e + a, 2 * e + b] += ke[a, b];
                }
            }

            // Балка без опор или с одной опорой - механизм: прогибы не определены, остаются нули
            bool stable = supported.Count(s => s) >= 2;
            for (int node = 0; node < supported.Count; node++)
            {
                if (stable && !supported[node]) continue;
                int d = 2 * node;
                for (int j = 0; j < n; j++) k[d, j] = k[j, d] = 0;
                k[d, d] = 1;
                f[d] = 0;
                if (stable) continue;
                k[d + 1, d + 1] = 1;
                for (int j = 0; j < n; j++) if (j != d + 1) k[d + 1, j] = k[j, d + 1] = 0;
                f[d + 1] = 0;
            }
            var u = stable ? Gauss(k, f) : new double[n];

            for (int e = 0; e < elements.Count; e++)
            {
                var g = elements[e];
                double l = g.L, qv = g.DistLoad;
                var ke = ElementMatrix(Stiffness(g), l);
                var fe = new[] { qv * l / 2, qv * l * l / 12, qv * l / 2, -qv * l * l / 12 };
                var end = new double[4];
                for (int a = 0; a < 4; a++)
                {
                    for (int b = 0; b < 4; b++) end[a] += ke[a, b] * u[2 * e + b];
                    end[a] -= fe[a];
                }
                // Концевые усилия элемента (как узловые: изгибающий момент в сечении - минус Moment1 в начале
                // и Moment2 в конце; так их и рисуют стратегии редактора)
                g.Force1 = end[0];
                g.Force2 = end[2];
                g.Moment1 = end[1];
                g.Moment2 = end[3];
                g.Deflect1 = u[2 * e] * 1000;
                g.Deflect2 = u[2 * e + 2] * 1000;
                g.Fixed1 = supported[e];
                g.Fixed2 = supported[e + 1];
            }

            // Реакции опор: сумма концевых сил элементов в узле, против нагрузки - плюс
            for (int node = 0; node < supported.Count; node++)
            {
                if (!supported[node]) continue;
                double r = -((node > 0 ? elements[node - 1].Force2 : 0) + (node < elements.Count ? elements[node].Force1 : 0));
                if (node > 0) elements[node - 1].R2 = r;
                if (node < elements.Count) elements[node].R1 = r;
            }
        }

        /// <summary> EJ, кН·м²: E в МПа, Jx в см⁴ </summary>
        private static double Stiffness(FemGraph g) => g.E > 0 && g.Jx > 0 ? g.E * g.Jx * 1e-5 : 1;

        private static double[,] ElementMatrix(double ej, double l)
        {
            double c = ej / (l * l * l);
            return new[,]
            {
                { 12 * c, 6 * l * c, -12 * c, 6 * l * c },
                { 6 * l * c, 4 * l * l * c, -6 * l * c, 2 * l * l * c },
                { -12 * c, -6 * l * c, 12 * c, -6 * l * c },
                { 6 * l * c, 2 * l * l * c, -6 * l * c, 4 * l * l * c },
            };
        }

        private static double[] Gauss(double[,] a, double[] b)
        {
            int n = b.Length;
            for (int col = 0; col < n; col++)
            {
                int pivot = col;
                for (int r = col + 1; r < n; r++) if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                for (int j = 0; j < n; j++) { var t = a[col, j]; a[col, j] = a[pivot, j]; a[pivot, j] = t; }
                { var t = b[col]; b[col] = b[pivot]; b[pivot] = t; }
                for (int r = col + 1; r < n; r++)
                {
                    double m = a[r, col] / a[col, col];
                    if (m == 0) continue;
                    for (int j = col; j < n; j++) a[r, j] -= m * a[col, j];
                    b[r] -= m * b[col];
                }
            }
            var x = new double[n];
            for (int r = n - 1; r >= 0; r--)
            {
                double s = b[r];
                for (int j = r + 1; j < n; j++) s -= a[r, j] * x[j];
                x[r] = s / a[r, r];
            }
            return x;
        }
    }
}
