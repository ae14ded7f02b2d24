/*
 * Describes alloys and the sets that assign them to system parts. AlloyDB holds the strength
 * values of one alloy, and GetRy and GetRrp pick the values that match a given thickness.
 * AlloyFrameSetDB and AlloyTopSetDB store alloy names for each kind of part. Their GetAlloyName
 * methods first look in IndividualsDB for an AlloyIndividualDB that matches the part kind and item
 * id, and fall back to the set-wide value. Each type builds its identity from its IdKeys parts.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Enums;
using MelteRio.Data.Export.Converters;
using MelteRio.Services;

namespace MelteRio.Data
{
    [Serializable]
    public class AlloyDB : ItemDB, ISystemItem, IHasName, IHasText
    {
        /// <summary>
        /// Key parts are the system id, the material display name and the alloy name, so alloys
        /// with the same name stay distinct when they belong to different materials or systems.
        /// </summary>
        public override string[] IdKeys => new[] { SystemId, "_", Material.DisplayName(), "_", Name };
        public string SystemId { get; set; }

        [FProperty("Материал", "Материал, к которому относится сплав")]
        [Required]
        public MaterialAlloy Material { get; set; }

        [FProperty("Обозначение", "Краткое обозначение, которое используется в интерфейсе программы")]
        [Converter(typeof(AlloyNameConverter))]
        [Required]
        public string Name { get; set; }

        [FProperty("Описание", "Описание, которое используется в отчёте Word")]
        [Converter(typeof(AlloyTextConverter))]
        public string Text { get; set; }

        [FProperty("Run, МПа", "Нормативное сопротивление")]
        [Required]
        public double Run { get; set; }

        [FProperty("Ry, МПа", "Расчётное сопротивление")]
        [Required]
        public double Ry { get; set; }

        [FProperty("Rrp, МПа", "Расчётное сопротивление смятию")]
        [Required]
        public double Rrp { get; set; }

        /// <summary>
        /// The three "(&gt;3)" values default to 0, and 0 means there is no refined value. In that
        /// case GetRy and GetRrp fall back to the base values.
        /// </summary>
        [FProperty("Run(>3), МПа", "Нормативное сопротивление для профилей толще 3мм. Заполняется только для некоторых алюминиевых сплавов")]
        [DefaultValue(0)]
        public double RunMore3 { get; set; }

        [FProperty("Ry(>3), МПа", "Расчётное сопротивление для профилей толще 3мм. Заполняется только для некоторых алюминиевых сплавов")]
        [DefaultValue(0)]
        public double RyMore3 { get; set; }

        [FProperty("Rrp(>3), МПа", "Расчётное сопротивление смятию для профилей толще 3мм. Заполняется только для некоторых алюминиевых сплавов")]
        [DefaultValue(0)]
        public double RrpMore3 { get; set; }

        [FProperty("E, МПа", "Модуль упругости")]
        [Required]
        public double E { get; set; }

        /// <summary>
        /// Uses RyMore3 only when the thickness is strictly above 3 and RyMore3 is positive.
        /// Example: with Ry 200 and RyMore3 180, thickness 4 gives 180. Thickness 3 gives 200, and
        /// so does any thickness when RyMore3 is 0.
        /// </summary>
        public double GetRy(double thickness)
        {
            //Есть уточнённые значения
            if (thickness > 3 && RyMore3 > 0)
                return RyMore3;
            //Либо толщина меньше 3-мм, либо уточнённого значения нет
            return Ry;
        }
        /// <summary>
        /// Same rule as GetRy, applied to the bearing value: thickness 3 still returns Rrp, because
        /// the check is strictly greater than 3.
        /// </summary>
        public double GetRrp(double thickness)
        {
            //Есть уточнённые значения
            if (thickness > 3 && RrpMore3 > 0)
                return RrpMore3;
            //Либо толщина меньше 3-мм, либо уточнённого значения нет
            return Rrp;
        }

        public Country Countries { get; set; }
    }

    /// <summary>
    /// For alloy selecter 
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(AlloyFrameSetDB))]
    [XmlInclude(typeof(AlloyTopSetDB))]
    public abstract class AlloySetDB : ItemDB, IHasName, IHasText, ISystemItem
    {
        /// <summary>
        /// SubSystemsId is joined with " | ", and a null array becomes an empty string. IdKey
        /// separates frame sets ("Frame") from top sets ("Top"), so a frame set and a top set with
        /// the same name and subsystems get different keys. Example: {"A","B"} with name S gives
        /// the parts "A | B", "_", "Frame", "_", "S". SystemId is not among the parts.
        /// </summary>
        public override string[] IdKeys => new[] { string.Join(" | ", SubSystemsId ?? new string[0]), "_", IdKey, "_", Name };
        public string SystemId { get; set; }
        public string[] SubSystemsId { get; set; }

        [FProperty("Обозначение", "Краткое обозначение, которое используется в интерфейсе программы")]
        [Required]
        public string Name { get; set; }

        [FProperty("Описание", "Укажите по необходимости описание, которое будет отображено в скобках в таблице материалов")]
        public string Text { get; set; }

        /// <summary>
        /// Holds per-item exceptions, which GetAlloyName searches before the set-wide alloys. It
        /// may be null, and the lookups then treat it as having no exceptions.
        /// </summary>
        public AlloyIndividualDB[] IndividualsDB { get; set; }

        protected abstract string IdKey { get; }

        /// <summary>
        /// Static comparison by Id. The same reference, including two nulls, counts as equal; a
        /// single null does not.
        /// </summary>
        public static bool Equals(AlloySetDB x, AlloySetDB y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x == null || y == null) return false;
            return x.Id == y.Id;
        }
    }

    [Serializable]
    public class AlloyFrameSetDB : AlloySetDB
    {
        /// <summary>
        /// Runs after deserialization with serializers that honor OnDeserializedAttribute, so data
        /// stored without an insets alloy gets one through FillEmptyValues.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            //For backward compatibility
            FillEmptyValues();
        }

        protected override string IdKey => "Frame";

        [FProperty("Сплав профилей", "Сплав, из которого выполнены профили", Order = 100)]
        [Converter(typeof(AlloyConverter))]
        [Required]
        public string ProfilesAlloy { get; set; }

        /// <summary>
        /// Not required, because FillEmptyValues copies ProfilesAlloy here when it is empty.
        /// </summary>
        [FProperty("Сплав вставок", "Сплав, из которого выполнены соединители профиля", Order = 200)]
        [Converter(typeof(AlloyConverter))]
        public string InsetsAlloy { get; set; }

        [FProperty("Сплав кронштейнов", "Сплав, из которого выполнены кронштейны", Order = 300)]
        [Converter(typeof(AlloyConverter))]
        [Required]
        public string BracketsAlloy { get; set; }

        [FProperty("Сплав удлинителей", "Сплав, из которого выполнены удлинители", Order = 400)]
        [Converter(typeof(AlloyConverter))]
        [Required]
        public string ExtendersAlloy { get; set; }

        /// <summary>
        /// The first individual entry whose Type and ItemId both match wins. Otherwise the method
        /// returns the set-wide alloy for Profiles, Insets, Brackets or Extenders. Any other type,
        /// such as Top, throws an ArgumentException whose message is the parameter name.
        /// </summary>
        public string GetAlloyName(AlloySetType type, string itemId)
        {
            var individual = IndividualsDB?.FirstOrDefault(i => i.Type == type && i.ItemId == itemId);

            if (individual != null)
                return individual.AlloyName;

            if (type == AlloySetType.Profiles)
                return ProfilesAlloy;
            if (type == AlloySetType.Insets)
                return InsetsAlloy;
            if (type == AlloySetType.Brackets)
                return BracketsAlloy;
            if (type == AlloySetType.Extenders)
                return ExtendersAlloy;

            throw new ArgumentException(nameof(type));
        }

        /// <summary>
        /// Fills InsetsAlloy from ProfilesAlloy when IsEmpty reports it empty. All other fields are
        /// left unchanged.
        /// </summary>
        public override void FillEmptyValues()
        {
            if (InsetsAlloy.IsEmpty())
                InsetsAlloy = ProfilesAlloy;
        }

        public override string ToString() =>
            Id + " Profiles: " + ProfilesAlloy + " Insets: " + InsetsAlloy + " Brackets: " + BracketsAlloy + " Extenders: " + ExtendersAlloy;
    }

    [Serializable]
    public class AlloyTopSetDB : AlloySetDB
    {
        protected override string IdKey => "Top";

        [FProperty("Сплав", "Сплав, из которого выполнены профили", Order = 10)]
        [Converter(typeof(AlloyConverter))]
        [Required]
        public string TopProfilesAlloy { get; set; }

        /// <summary>
        /// Only entries of type Top are considered. When no entry matches itemId, the set-wide
        /// TopProfilesAlloy is returned.
        /// </summary>
        public string GetAlloyName(string itemId)
        {
            var individual = IndividualsDB?.FirstOrDefault(i => i.Type == AlloySetType.Top && i.ItemId == itemId);

            if (individual != null)
                return individual.AlloyName;

            return TopProfilesAlloy;
        }
    }

    /// <summary>
    /// Specific individual alloy for each of section/bracket or extender
    /// </summary>
    [Serializable]
    public class AlloyIndividualDB : ItemDB, ISystemItem
    {
        /// <summary>
        /// Key parts are the system id, the type name and the item id, so entries for the same item
        /// in one system differ by type.
        /// </summary>
        public override string[] IdKeys => new[] { SystemId, "_", Type.ToString(), "_", ItemId };
        public string SystemId { get; set; }

        [FProperty("Тип изделий", "Укажите тип изделия, для которого будет сделано исключение")]
        public AlloySetType Type { get; set; }

        public string[] AlloySetsId { get; set; }

        public string ItemId { get; set; }

        [FProperty("Сплав", "Сплав, из которого выполнено изделие")]
        [Converter(typeof(AlloyConverter))]
        [Required]
        public string AlloyName { get; set; }
    }
}
