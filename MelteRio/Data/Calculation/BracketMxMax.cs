/*
 * Holds one tested limit for a bracket: the maximum permitted bending moment, with and without
 * washers, tied to a system and a bracket name. IdKeys builds the record's identity from these
 * values, FillEmptyValues completes the washer limit, and ToString formats the record for display.
 */
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Export.Converters;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data
{
    /// <summary>
    /// Записи допустимых нагрузок на кронштейны
    /// </summary>
    [System.Serializable]
    public class BracketMxMax : ItemDB, ISystemItem, ILinkBracket
    {
        /// <summary>
        /// A comma decimal separator in Value becomes a dot, so 1.5 yields "1.5" either way. With
        /// SystemId "S" and BracketName "K", the keys are S, _, K, _MxMax, 1.5. Lever is not part
        /// of the key.
        /// </summary>
        public override string[] IdKeys => new[] { SystemId, "_", BracketName, "_MxMax", Value.ToString().Replace(",", ".") ?? "" };
        public string SystemId { get; set; }
        public string BracketId { get; set; }

        [FProperty("Кронштейн", "Обозначение кронштейна, который проходил испытания")]
        [Converter(typeof(BracketNoteConverterForMxMax))]
        [Required]
        public string BracketName { get; set; }
        public double Lever { get; set; }

        [FProperty("Mx max, кН*m", "Максимально допустимый изгибающий момент по результатам испытаний")]
        [Required]
        public double Value { get; set; }

        [FProperty("Mx+ш max, кН*m", "Максимально допустимый изгибающий момент по результатам испытаний при применении шайб")]
        [DefaultValue(0)]
        public double ValueWithWasher { get; set; }

        public override void FillEmptyValues()
        {
            // A missing or non-positive washer limit falls back to the plain limit; e.g. 0 with
            // Value 2.4 becomes 2.4.
            if (ValueWithWasher <= 0)
                ValueWithWasher = Value;
        }

        public bool Equals(BracketMxMax other) => base.Equals(other);
        public override string ToString() => $"{SystemId}_{BracketName}: {Value}{(Lever > 0 ? $" (до {Lever} м)" : "")}";
    }
}
