/*
 * A boolean condition rule that says whether the schema pairs the bracket at the source's
 * "Position" with a horizontal bearing profile. The source must hold both the Schema and the
 * integer position, and Schema.IsHProfile makes the decision.
 */
using System;
using System.Xml.Serialization;
using Common.Data.Conditions;

namespace MelteRio.Data.Conditions.BracketDB
{
    [Serializable]
    public class IsHProfile : BoolConditionRule
    {
        public IsHProfile()
        {
            Name = "Кронштейн применяется с горизонтальным несущем профилем";
            Descr = Name + " (\"Да\" если кронштейн в схеме по факту будет применяться с горизонтальным несущем профилем и \"Нет\" если не будет применяться с горизонтальным несущем профилем)";
            OrderInView = 50;
            LeftValue = source =>
            {
                var schema = source.GetValue<Schema>();
                int position = source.GetValue<int>("Position");
                return schema.IsHProfile(position);
            };
        }
    }
}
