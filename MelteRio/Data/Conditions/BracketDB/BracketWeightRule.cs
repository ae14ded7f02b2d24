/*
 * Boolean condition rule that is true when the schema's BeamResult.IsWeightBrackets is set at the
 * source's Position. By its description, that means the bracket takes weight load as well as wind
 * load.
 */
using System;

namespace MelteRio.Data.Conditions.BracketDB {
    /// <summary>
    /// Правило в условия - есть весовая нагрузка у кронштейна (1 или 2)
    /// </summary>
    [Serializable()]
    public class BracketWeightRule : Common.Data.Conditions.BoolConditionRule {
        public BracketWeightRule() {
            Name = "Кронштейн воспринимает весовую нагрузку";
            // Descr is built from Name, so a change to Name also changes the description text.
            Descr = Name + " (\"Да\" если кронштейн в схеме по факту будет воспринимать и весовую нагрузку и ветровую и \"Нет\" если будет воспринимать только ветровую нагрузку)";
            OrderInView = 40;

            LeftValue = (source) => {
                var calc = source.GetValue<Schema>();
                var pos = source.GetValue<int>("Position");
                // Position must be a valid index into IsWeightBrackets.
                return calc.BeamResult.IsWeightBrackets[pos];
            };
        }
    }
}
