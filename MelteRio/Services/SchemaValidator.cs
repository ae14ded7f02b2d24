using System.Linq;
using MelteRio.Data;

namespace MelteRio.BL.Services
{
    /// <summary> Checks of a report scheme before its report is written. </summary>
    public static class SchemaValidator
    {
        /// <summary>
        /// The anchors of the scheme: every bracket needs its anchor, and a bracket that takes wind anchors its wind
        /// anchor. Returns the message naming the brackets without one, or an empty string.
        /// </summary>
        public static string Anker(Schema schema)
        {
            var count = schema.BeamDB?.BracketCount ?? 0;
            var noAnker = Enumerable.Range(0, count).Where(i => schema.Ankers?[i] == null).Select(i => i + 1).ToArray();
            if (noAnker.Any())
                return $"В схеме отчёта не выбран анкер кронштейна № {string.Join(", ", noAnker)}.";
            var noWindAnker = Enumerable.Range(0, count).Where(i => schema.IsWindAnker(i) && schema.AnkersWind?[i] == null).Select(i => i + 1).ToArray();
            if (noWindAnker.Any())
                return $"В схеме отчёта не выбран ветровой анкер кронштейна № {string.Join(", ", noWindAnker)}.";
            return "";
        }
    }
}
