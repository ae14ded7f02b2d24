/*
 * A boolean condition rule whose left value ignores the source and is always true; it is listed
 * first, with OrderInView 0.
 */
using System.Xml.Serialization;
using Common.Data.Conditions;

namespace MelteRio.Data.Conditions
{
    [System.Serializable]
    public class AlwaysConditionRule : BoolConditionRule
    {
        public AlwaysConditionRule()
        {
            Name = "Отображать всегда";
            OrderInView = 0;
            Descr = "Укажите нужно ли всегда отображать слой";
            LeftValue = (source) => true;
        }
    }
}
