/*
 * Describes an anchor fastener as a catalog item: the wall material it is fixed in, its maximum
 * pull-out force, type, report text, test-act text and price. The property attributes give editor
 * captions and converters. IdKeys, ForceText, ToolTip and ToString build identity and display
 * strings from the same few fields. FillEmptyValues restores the hat-diameter default after the
 * base defaults are applied.
 */
using Common.Data.Input;
using MelteRio.Data.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using MelteRio.Data.Export.Converters;

namespace MelteRio.Data
{
    [Serializable]
    public class Anker : ItemDB, IEquatable<Anker>, IHasText
    {
        /// <summary>
        /// Starts at 18 mm on construction; FillEmptyValues puts the same 18 back when the value is
        /// zero or negative.
        /// </summary>
        [FProperty("Диаметр шляпки, мм", "Диаметр шляпки анкера")]
        public double HatDiameter { get; set; } = 18;

        /// <summary>
        /// Key parts are wall, force and text with "_" separators; for example "бетон", 2.5 and "A"
        /// give the parts "бетон", "_", "2.5", "_", "A", and ForceMax.ToString() follows the
        /// current culture.
        /// </summary>
        public override string[] IdKeys => new string[] { WallText, "_", ForceMax.ToString(), "_", Text };

        /// <summary> 
        /// В чём крепится 
        /// </summary>
        [FProperty("Материал стены")]
        [Converter(typeof(AnkerWallConverter))]
        [Required]
        public string WallText { get; set; }

        /// <summary> 
        /// Максимально допустимое усилие на вырыв
        /// </summary>
        [FProperty("N max, кН", "Максимально допустимое усилие на вырыв")]
        [DefaultValue(0)]
        public double ForceMax { get; set; }

        /// <summary> 
        /// Тип крепежа
        /// </summary>
        [FProperty("Тип")]
        public AnkerType AnkerType { get; set; }

        /// <summary> 
        /// Описание, которое записывается в отчёт
        /// </summary>
        [FProperty("Описание", "Описание, которое используется в отчёте Word")]
        [Converter(typeof(AnkerDescriptionConverter))]
        public string Text { get; set; }

        /// <summary> 
        /// Описание акта испытаний, которое записывается в отчёт
        /// </summary>
        [FProperty("Акт", "Описание акта испытаний, которое используется в отчёте Word")]
        public string Act { get; set; }

        /// <summary> 
        /// Описание для комбобокса выбора (TEXT [N max, кН]). 
        /// </summary>
        public string ForceText => $"{Text} [{(ForceMax > 0 ? $"{ForceMax} кН" : "∞ кН")}]";


        /// <summary>
        /// Цена
        /// </summary>
        [FProperty("Цена")]
        [DefaultValue(0)]
        public double Price { get; set; }

        public bool Equals(Anker other) => base.Equals(other);

        /// <summary>
        /// Returns true when both arguments are the same reference, including both null, and false
        /// when only one is null. Otherwise it compares ForceMax, WallText, AnkerType and Text, so
        /// HatDiameter, Act and Price do not affect the result.
        /// </summary>
        public static bool Equals(Anker x, Anker y) => ReferenceEquals(x, y) ? true :
            (x is null || y is null) ? false :
            x.ForceMax == y.ForceMax && x.WallText == y.WallText && x.AnkerType == y.AnkerType && x.Text == y.Text;

        /// <summary> 
        /// Tool tip для комбобоксов
        /// </summary>
        public string ToolTip => $"{Text}{(string.IsNullOrEmpty(Text) ? "" : "\n")}" +
            $"Крепление в {WallText.ToLower()}\n" +
            (ForceMax > 0 ? $"Допустимое усилие на вырыв {ForceMax} кН" :
            "Расчет будет производиться без ограничения по усилию вырыва");

        /// <summary>
        /// Fills unset values in place: the base defaults come first, then the hat diameter.
        /// </summary>
        public override void FillEmptyValues()
        {
            base.FillEmptyValues();
            // Only rivets may keep a zero or negative hat diameter; every other type with
            // HatDiameter <= 0 is reset to 18.
            if (AnkerType != AnkerType.Rivet && HatDiameter <= 0)
                HatDiameter = 18;
        }

        /// <summary>
        /// For example, WallText "бетон", Text "A" and ForceMax 0 give "бетон A [∞ кН]", because a
        /// non-positive force is shown as unlimited.
        /// </summary>
        public override string ToString() => WallText + " " + ForceText;
    }
}
