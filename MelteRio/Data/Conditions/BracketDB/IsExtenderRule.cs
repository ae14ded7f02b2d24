/*
 * Boolean condition rule that is true when the schema's ExtendersDB holds a non-null entry at the
 * source's Position, that is, when the bracket there has an extender.
 */
using System;
namespace MelteRio.Data.Conditions.BracketDB {
    /// <summary>
    /// Условие - во внутренний уголок вставляются удлинители
    /// </summary>
    [Serializable()]
    public class IsExtenderRule : Common.Data.Conditions.BoolConditionRule {
        public IsExtenderRule() {
            Name = "Кронштейн применяется с удлинителем";
            // Descr is built from Name, so the two texts stay in step.
            Descr = Name + " (\"Да\" если кронштейн в схеме по факту будет применяться с удлинителем и \"Нет\" если не будет применяться с удлинителем)";
            OrderInView = 50;

            LeftValue = (source) => {
                var calc = source.GetValue<Schema>();
                var pos = source.GetValue<int>("Position");
                // A null entry yields false, meaning no extender at that position.
                return calc.ExtendersDB[pos] != null;
            };
        }
    }
}
