/*
 * Boolean condition rule. Its display text asks whether the bracket stands at a profile joint in
 * floor-to-floor systems. Its value is the schema's BeamResult.IsWeightBrackets flag at the
 * source's Position.
 */
using System;

namespace MelteRio.Data.Conditions.BracketDB {
    /// <summary>
    /// Условие - кронштейн находится на пересечении консолей
    /// </summary>
    [Serializable()]
    public class BracketOnConsoleRule : Common.Data.Conditions.BoolConditionRule {
        public BracketOnConsoleRule() {
            Name = "Кронштейн находится на стыке профилей";
            Descr = "Находится ли кронштейн на стыке профилей в межэтажных системах";
            // The rules in this folder set OrderInView to 30, 40 and 50.
            OrderInView = 30;

            // The source must supply a Schema and an int under "Position", and Position must be a
            // valid index into IsWeightBrackets.
            LeftValue = (source) => {
                var calc = source.GetValue<Schema>();
                var pos = source.GetValue<int>("Position");
                return calc.BeamResult.IsWeightBrackets[pos];
            };
        }
    }
}
