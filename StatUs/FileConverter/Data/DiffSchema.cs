using System;
using System.Linq;
using MelteRio.Data;

namespace StatUs.FileConverter.Data
{
    /// <summary>
    /// The loads of a scheme (in percent of the allowed values) taken before an old file's scheme is recalculated;
    /// each value, read after the recalculation, is the difference between the load then and now.
    /// </summary>
    public sealed class DiffSchema
    {
        public DiffSchema(Schema schema)
        {
            var before = schema.Summary;
            StressVp = Diff(before?.StressVProfilePercents?.DefaultIfEmpty(0).Max(), () => schema.Summary?.StressVProfilePercents?.DefaultIfEmpty(0).Max());
            DeflectVp = Diff(before?.DeflectSpanVProfilePercents?.DefaultIfEmpty(0).Max(), () => schema.Summary?.DeflectSpanVProfilePercents?.DefaultIfEmpty(0).Max());
            Hp = Diff(before?.AllHProfilePercent, () => schema.Summary?.AllHProfilePercent);
            Brackets = Diff(before?.AllBracketPercent, () => schema.Summary?.AllBracketPercent);
            Extenders = Diff(before?.ExtenderPercent, () => schema.Summary?.ExtenderPercent);
            Anker = Diff(AnkerPercent(before), () => AnkerPercent(schema.Summary));
            Rivet = Diff(before?.AllRivetPercent, () => schema.Summary?.AllRivetPercent);
        }

        public DiffSchema(TopSchema schema)
        {
            StressTop = Diff(TopMax(schema, r => r.StressPercent), () => TopMax(schema, r => r.StressPercent));
            DeflectTop = Diff(TopMax(schema, r => Math.Max(r.DeflectWeightPercent, r.DeflectWindPercent)),
                () => TopMax(schema, r => Math.Max(r.DeflectWeightPercent, r.DeflectWindPercent)));
        }

        public Lazy<double> StressVp { get; } = Zero();
        public Lazy<double> DeflectVp { get; } = Zero();
        public Lazy<double> Hp { get; } = Zero();
        public Lazy<double> Brackets { get; } = Zero();
        public Lazy<double> Extenders { get; } = Zero();
        public Lazy<double> Anker { get; } = Zero();
        public Lazy<double> Rivet { get; } = Zero();
        public Lazy<double> StressTop { get; } = Zero();
        public Lazy<double> DeflectTop { get; } = Zero();

        private static Lazy<double> Zero() => new Lazy<double>(() => 0);

        private static Lazy<double> Diff(double? before, Func<double?> after) =>
            new Lazy<double>(() => Math.Abs((after() ?? 0) - (before ?? 0)));

        private static double? AnkerPercent(Summary summary) =>
            summary?.Ankers?.Where(a => a != null && a.AllowForce > 0).Select(a => a.Force / a.AllowForce * 100).DefaultIfEmpty(0).Max();

        private static double? TopMax(TopSchema schema, Func<TopResults, double> value) =>
            schema.Results?.Where(r => r != null).Select(value).DefaultIfEmpty(0).Max();
    }
}
