using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Service;
using MelteRio.Services;
using System;
using System.Linq;

namespace MelteRio.BL.Rebuilders
{
    /// <summary>
    /// Перестройка схемы в редакторе: пролёт, консоли, число пролётов. Каждая операция возвращает новую схему
    /// (или балку), исходная остаётся как была (её хранит команда отмены). Новая схема не рассчитана (кроме графиков МКЭ
    /// для картинки): редактор пересчитывает её после замены.
    /// </summary>
    public sealed class SchemaRebuilder
    {
        public Schema ChangeSpan(Schema schema, int pos, double span) =>
            Rebuild(schema, ChangeSpan(schema.BeamDB, pos, span), null, null, null, null);

        public BeamDB ChangeSpan(BeamDB beamDB, int pos, double span)
        {
            var newBeamDB = BinarySerializer.DeepCopy(beamDB);
            newBeamDB.Spans[pos] = span;
            return Reload(newBeamDB);
        }

        public Schema AddConsole1(Schema schema) =>
            Rebuild(schema, AddConsole1(schema.BeamDB, ConsoleLength(schema.CommonData)), null, null, null, null);

        public BeamDB AddConsole1(BeamDB beamDB) => AddConsole1(beamDB, beamDB.Spans.Skip(1).Take(beamDB.SpanCount).DefaultIfEmpty(0).Min() / 2);

        public Schema AddConsole2(Schema schema, ProfileDB[] hProfiles, BracketDB[] brackets2) =>
            Rebuild(schema, AddConsole2(schema.BeamDB, ConsoleLength(schema.CommonData)), hProfiles, brackets2, null, null);

        public BeamDB AddConsole2(BeamDB beamDB) => AddConsole2(beamDB, beamDB.Spans.Skip(1).Take(beamDB.SpanCount).DefaultIfEmpty(0).Min() / 2);

        public Schema RemoveConsole1(Schema schema) => Rebuild(schema, RemoveConsole1(schema.BeamDB), null, null, null, null);

        public BeamDB RemoveConsole1(BeamDB beamDB)
        {
            var newBeamDB = BinarySerializer.DeepCopy(beamDB);
            newBeamDB.IsConsole1 = false;
            newBeamDB.Spans[0] = 0;
            return Reload(newBeamDB);
        }

        public Schema RemoveConsole2(Schema schema) => Rebuild(schema, RemoveConsole2(schema.BeamDB), null, null, null, null);

        /// <summary> Без правой консоли последняя балка теряет кронштейн за последним пролётом </summary>
        public BeamDB RemoveConsole2(BeamDB beamDB)
        {
            var newBeamDB = BinarySerializer.DeepCopy(beamDB);
            if (newBeamDB.IsConsole2) newBeamDB.BracketCounts[newBeamDB.BeamCount - 1]--;
            newBeamDB.IsConsole2 = false;
            newBeamDB.Spans[newBeamDB.SpanCountFull - 1] = 0;
            return Reload(newBeamDB);
        }

        public Schema ZeroingConsole1(Schema schema) => Rebuild(schema, ZeroingConsole1(schema.BeamDB), null, null, null, null);

        /// <summary> Консоль нулевой длины: кронштейн остаётся на конце профиля </summary>
        public BeamDB ZeroingConsole1(BeamDB beamDB)
        {
            var newBeamDB = BinarySerializer.DeepCopy(beamDB);
            newBeamDB.IsConsole1 = true;
            newBeamDB.Spans[0] = 0;
            return Reload(newBeamDB);
        }

        public Schema ZeroingConsole2(Schema schema, ProfileDB[] hProfiles, BracketDB[] brackets2) =>
            Rebuild(schema, ZeroingConsole2(schema.BeamDB), hProfiles, brackets2, null, null);

        public BeamDB ZeroingConsole2(BeamDB beamDB)
        {
            var newBeamDB = AddConsole2(beamDB, 0);
            newBeamDB.Spans[newBeamDB.SpanCountFull - 1] = 0;
            return Reload(newBeamDB);
        }

        /// <summary>
        /// Новое число пролётов балки beamNum (-1 или вне балок - первой); пролёты балки становятся равными.
        /// Новые кронштейны - второго набора (brackets2, hProfiles, anker2).
        /// </summary>
        public Schema ChangeSpanCount(Schema schema, ProfileDB[] hProfiles, BracketDB[] brackets2, Anker anker2, Anker anker2Wind, int beamNum, int spanCount) =>
            Rebuild(schema, ChangeSpanCount(schema.BeamDB, Math.Max(beamNum, 0), spanCount), hProfiles, brackets2, anker2, anker2Wind);

        /// <summary> Верхний профиль: одна балка длиной length, консоли сохраняются </summary>
        public BeamDB ChangeSpanCount(BeamDB beamDB, int spanCount, double length)
        {
            double a = Math.Max(beamDB.Spans[0], beamDB.Spans[beamDB.SpanCountFull - 1]);
            var newBeamDB = new BeamDBGenerator().Gen(Math.Max(spanCount, 1), length, a, 1);
            if (newBeamDB == null) throw new NoBugException("Пролёт балки слишком мал.\nИзмените число пролётов и повторите попытку");
            return newBeamDB;
        }

        private BeamDB ChangeSpanCount(BeamDB beamDB, int beamNum, int spanCount)
        {
            if (spanCount < 1) throw new NoBugException("Число пролётов должно быть не меньше одного");
            if (beamNum >= beamDB.BeamCount) beamNum = 0;
            if (beamDB.IsEndBeams == null) beamDB.ReloadEndBeams();
            // Пролёты балки beamNum (без консолей) заменяются spanCount равными той же суммарной длины
            int first = beamNum == 0 ? 1 : PositionOfEnd(beamDB, beamNum - 1) + 1;
            int last = Math.Min(PositionOfEnd(beamDB, beamNum), beamDB.SpanCountFull - 2);
            double length = 0;
            for (int i = first; i <= last; i++) length += beamDB.Spans[i];
            double span = Math.Round(length / spanCount, 3);
            var spans = beamDB.Spans.Take(first)
                .Concat(Enumerable.Range(0, spanCount).Select(i => i == spanCount - 1 ? Math.Round(length - span * (spanCount - 1), 3) : span))
                .Concat(beamDB.Spans.Skip(last + 1)).ToArray();

            var newBeamDB = BinarySerializer.DeepCopy(beamDB);
            int added = spanCount - (last - first + 1);
            newBeamDB.Spans = spans;
            newBeamDB.SpanCounts[beamNum] += added;
            newBeamDB.BracketCounts[beamNum] += added;
            return Reload(newBeamDB);
        }

        private static int PositionOfEnd(BeamDB beamDB, int beamNum)
        {
            int count = -1;
            for (int i = 0; i < beamDB.SpanCountFull; i++)
                if (beamDB.IsEndBeams[i] && ++count == beamNum) return i;
            return beamDB.SpanCountFull - 1;
        }

        private static BeamDB AddConsole1(BeamDB beamDB, double length)
        {
            var newBeamDB = BinarySerializer.DeepCopy(beamDB);
            newBeamDB.IsConsole1 = true;
            if (newBeamDB.Spans[0] <= 0) newBeamDB.Spans[0] = length;
            return Reload(newBeamDB);
        }

        /// <summary> Правая консоль даёт последней балке кронштейн за последним пролётом </summary>
        private static BeamDB AddConsole2(BeamDB beamDB, double length)
        {
            var newBeamDB = BinarySerializer.DeepCopy(beamDB);
            if (!newBeamDB.IsConsole2) newBeamDB.BracketCounts[newBeamDB.BeamCount - 1]++;
            newBeamDB.IsConsole2 = true;
            int last = newBeamDB.SpanCountFull - 1;
            if (newBeamDB.Spans[last] <= 0) newBeamDB.Spans[last] = length;
            return Reload(newBeamDB);
        }

        /// <summary> Консоль по умолчанию: из списка длин консолей общих данных, не больше допустимой семейства </summary>
        private static double ConsoleLength(CommonData cData)
        {
            double length = cData.LengthsConsoles.Where(l => l > 0).DefaultIfEmpty(0.2).Max();
            double max = cData.SubSystemDB?.MaxVProfileConsole ?? 0;
            return max > 0 ? Math.Min(length, max) : length;
        }

        /// <summary> Длины профилей - суммы их пролётов (с консолями по краям), затем обозначение </summary>
        private static BeamDB Reload(BeamDB beamDB)
        {
            beamDB.ReloadEndBeams();
            var beams = new double[beamDB.BeamCount];
            for (int i = 0; i < beamDB.SpanCountFull; i++)
                beams[beamDB.BeamIndexBySpanPos(i)] += beamDB.Spans[i];
            beamDB.Beams = beams.Select(b => Math.Round(b, 3)).ToArray();
            BeamDBGenerator.GenTexts(beamDB);
            return beamDB;
        }

        /// <summary>
        /// Схема на новой балке. При том же числе кронштейнов - копия схемы со всеми выборами пользователя;
        /// иначе схема собирается заново: основные кронштейны - как первый, остальные - как второй кронштейн схемы
        /// (или первый из brackets2/hProfiles, если его нет).
        /// </summary>
        private static Schema Rebuild(Schema schema, BeamDB beamDB, ProfileDB[] hProfiles, BracketDB[] brackets2, Anker anker2, Anker anker2Wind)
        {
            Schema newSchema;
            if (beamDB.BracketCount == schema.BracketCount && beamDB.SpanCountFull == schema.BeamDB.SpanCountFull)
            {
                newSchema = BinarySerializer.DeepCopy(schema);
                newSchema.BeamDB = beamDB;
            }
            else
            {
                var beamResult = new BeamCalculator().Calculate(beamDB, schema.CommonData);
                for (int i = 0; i < beamDB.BracketCount; i++) beamResult.IsMainBrackets[i] = SchemaCalculator.IsMainBracket(beamDB, i);
                int other = Enumerable.Range(0, schema.BracketCount).Where(i => !schema.BeamResult.IsMainBrackets[i]).DefaultIfEmpty(-1).First();
                newSchema = new Schema(schema.CommonData, beamDB, schema.FormulaCoefs, beamResult, null, schema.VProfilesDB.FirstOrDefault(),
                    schema.HProfilesDB[0], other >= 0 ? schema.HProfilesDB[other] : hProfiles?.FirstOrDefault() ?? schema.HProfilesDB[0],
                    schema.HProfilesSpanCounts[0], other >= 0 ? schema.HProfilesSpanCounts[other] : schema.HProfilesSpanCounts[0],
                    schema.BracketsDB[0], other >= 0 ? schema.BracketsDB[other] : brackets2?.FirstOrDefault() ?? schema.BracketsDB[0],
                    schema.WasherDB, schema.ExtendersDB[0], other >= 0 ? schema.ExtendersDB[other] : schema.ExtendersDB[0],
                    schema.Ankers[0], schema.AnkersWind[0],
                    anker2 ?? (other >= 0 ? schema.Ankers[other] : schema.Ankers[0]), anker2Wind ?? (other >= 0 ? schema.AnkersWind[other] : schema.AnkersWind[0]));
                newSchema.Lever = schema.Lever;
            }

            newSchema.Results = null;
            newSchema.Summary = null;
            // The picture's diagrams follow the new beam at once (the editor runs the FEM itself only when it opens)
            new FemCalculator().Calculate(newSchema);
            return newSchema;
        }
    }
}
