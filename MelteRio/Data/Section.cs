/*
 * Holds data records for brackets, sections and rivets, together with the coefficient holders used
 * in calculations. BracketDB_Bolt_ExtenderDB, RivetLimitDB, Section and BracketSectionDB are
 * ItemDB records keyed by their IdKeys parts and edited through FProperty-described fields.
 * KnerData and ResponsibilityData each resolve a multiplier through their Value members. Their
 * static ModelViews arrays give preset name and coefficient pairs. HProfileDBNull marks the
 * absence of a profile, and LeverData carries distances between the wall, insulation, facing and
 * members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Services;

namespace MelteRio.Data
{
    [Serializable]
    public class BracketDB_Bolt_ExtenderDB : ItemDB, ISystemItem
    {
        /// <summary>
        /// Keyed by bracket and bolt description only; SystemId is stored but is not part of the
        /// key.
        /// </summary>
        public override string[] IdKeys => new[] { BracketId, "_", BoltDescription };
        public string SystemId { get; set; }
        public string BracketId { get; set; }
        [FProperty("Описание болта", "Описание болта, которое используется в отчёте Word")]
        [Required]
        public string BoltDescription { get; set; }
        [FProperty("N сдвиг, кН", "Максимально допустимое усилие на сдвиг")]
        [Required]
        public double ForceMaxShear { get; set; }

        /// <summary>
        /// Delegates to the base ItemDB equality.
        /// </summary>
        public bool Equals(BracketDB_Bolt_ExtenderDB other) => base.Equals(other);
    }

    [Serializable]
    public class HProfileDBNull : ProfileDB
    {
        /// <summary>
        /// Sets both Id and Name to Constants.NoEntity, the marker text used for an absent entity.
        /// </summary>
        public HProfileDBNull()
        {
            Id = Constants.NoEntity;
            Name = Constants.NoEntity;
        }
    }

    [Serializable]
    public class KnerData
    {
        [NonSerialized]
        public const string DEFAULT_NAME = "Промежуточный (2 пролета)";
        [NonSerialized]
        public const string TOP_DEFAULT_NAME = "3 профиля на плиту";


        /// <summary>
        /// Each access builds a new instance, so a caller can change the result without altering
        /// the default. Mode is left at its default enum value.
        /// </summary>
        public static KnerData Default => new KnerData() { Name = DEFAULT_NAME, Coef = 1.25 };
        public static KnerData TopDefault => new KnerData() { Name = TOP_DEFAULT_NAME, Coef = 1.25 };
        public Enums.KnerMode Mode { get; set; }

        public string Name { get; set; }

        public double Coef { get; set; }

        /// <summary>
        /// Holds the per-profile coefficients used when Mode is Individual. The property has only a
        /// getter, so the list is filled but never replaced.
        /// </summary>
        public List<Input.SelectedValue> IndividualsCoefs { get; } = new List<Input.SelectedValue>();

        /// <summary>
        /// Skips a profile whose Id is already listed, so this method adds at most one entry per
        /// profile. The starting value is the profile's IntermediaCoefDefault, or 1 when that value
        /// passes Is(0).
        /// </summary>
        public void AddProfile(ProfileDB profile)
        {
            if (IndividualsCoefs.Any(c => Equals(c.Id, profile.Id)))
                return;

            IndividualsCoefs.Add(new Input.SelectedValue()
            {
                Id = profile.Id,
                Value = profile.IntermediaCoefDefault.Is(0) ? 1 : profile.IntermediaCoefDefault
            });
        }

        /// <summary>
        /// None gives 1 regardless of Coef. Individual returns the entry whose Id equals vProfileId
        /// and falls back to Coef when none matches. Any other mode returns Coef. Example: with
        /// Mode Individual, entries {P1: 1.1} and Coef 1.25, P1 gives 1.1 and P2 gives 1.25.
        /// </summary>
        public double Value(string vProfileId)
        {
            if (Mode == Enums.KnerMode.None)
                return 1;

            if (Mode == Enums.KnerMode.Individual)
                foreach (var individual in IndividualsCoefs)
                {
                    if (Equals(vProfileId, individual.Id))
                        return individual.Value;
                }

            return Coef;
        }

        /// <summary>
        /// Compares Mode, Name and Coef only. IndividualsCoefs is not compared, so two instances
        /// with different per-profile values count as equal.
        /// </summary>
        public bool Equals(KnerData data)
        {
            if (!Equals(Mode, data.Mode)) return false;
            if (!Equals(Name, data.Name)) return false;
            if (Coef.No(data.Coef)) return false;
            return true;
        }

        /// <summary>
        /// Preset name and coefficient pairs; the second entry has the same name and coefficient as
        /// Default.
        /// </summary>
        [NonSerialized]
        public static KnerData[] ModelViews = new[]
        {
            new KnerData(){Name="Рядовой профиль", Coef = 1},
            new KnerData() {Name="Промежуточный (2 пролета)", Coef = 1.25 },
            new KnerData() { Name="Промежуточный (3 пролета)", Coef=1.1 },
            new KnerData() { Name="Промежуточный (4 пролета)", Coef=1.143 },
            new KnerData() { Name="Промежуточный (5 пролетов)", Coef=1.132 },
            new KnerData() { Name="Промежуточный (много пролетов)", Coef=1.13 }
        };

        /// <summary>
        /// Top counterparts of ModelViews; the second entry matches TopDefault.
        /// </summary>
        [NonSerialized]
        public static KnerData[] TopModelViews = new[]
        {
            new KnerData(){Name="2 профиля на плиту", Coef = 1},
            new KnerData() {Name="3 профиля на плиту", Coef = 1.25 },
            new KnerData() { Name="4 профиля на плиту", Coef=1.1 },
            new KnerData() { Name="5 профилей на плиту", Coef=1.143 },
            new KnerData() { Name="6 профилей на плиту", Coef=1.132 },
            new KnerData() { Name="Много профилей на плиту", Coef=1.13 }
        };
    }

    [Serializable]
    public class ResponsibilityData
    {
        public bool IsResponsibility { get; set; }

        public string Name { get; set; }

        public double Coef { get; set; }

        /// <summary>
        /// The multiplier is Coef only when IsResponsibility is set, and 1 otherwise. Example: the
        /// КС-1 preset gives 0.8, while a new instance gives 1 because IsResponsibility starts
        /// false.
        /// </summary>
        public double Value => IsResponsibility ? Coef : 1;

        /// <summary>
        /// Follows the same pattern as KnerData.Equals: it checks the flag, then the name, then
        /// Coef through No.
        /// </summary>
        public bool Equals(ResponsibilityData data)
        {
            if (!Equals(IsResponsibility, data.IsResponsibility)) return false;
            if (!Equals(Name, data.Name)) return false;
            if (Coef.No(data.Coef)) return false;
            return true;
        }

        /// <summary>
        /// Preloads the КС-3 name and 1.1 but leaves IsResponsibility false, so Value stays 1 until
        /// the flag is set.
        /// </summary>
        public ResponsibilityData()
        {
            Name = "КС-3";
            Coef = 1.1;
        }

        [NonSerialized]
        public static ResponsibilityData[] ModelViews = new[]
        {
            new ResponsibilityData() {IsResponsibility = true, Name = "КС-3", Coef = 1.1 },
            new ResponsibilityData() { IsResponsibility = true, Name = "КС-2", Coef = 1 },
            new ResponsibilityData() { IsResponsibility = true, Name = "КС-1", Coef = 0.8 }
        };
    }

    [Serializable]
    public class RivetLimitDB : ItemDB
    {
        /// <summary>
        /// The key combines rivet, alloy and thickness, so limits for the same rivet differ by
        /// profile alloy and thickness.
        /// </summary>
        public override string[] IdKeys => new[] { RivetName, "_", AlloyName, "_", Thickness.ToString() };

        [FProperty("Заклёпка", "Заклёпка, для которой вводится ограничение")]
        [Converter(typeof(Export.Converters.RivetNameConverter))]
        [Required]
        public string RivetName { get; set; }

        [FProperty("Сплав профиля", "Сплав профиля со стороны головки заклёпки")]
        [Converter(typeof(Export.Converters.AlloyNameConverter))]
        [Required]
        public string AlloyName { get; set; }

        /// <summary>
        /// Thickness on the rivet head side. It enters the key through its ToString text.
        /// </summary>
        [FProperty("t профиля, мм", "Толщина профиля со стороны головки заклёпки")]
        [LimitMm]
        [Required]
        public double Thickness { get; set; }

        [FProperty("N разрыв, кН", "Максимально допустимое усилие на разрыв")]
        [Required]
        public double ForceMaxTensile { get; set; }
    }

    [Serializable]
    public class Section : ItemDB, IHasName
    {
        /// <summary>
        /// A plain Section is keyed by Name alone; BracketSectionDB puts BracketId in front of it.
        /// </summary>
        public override string[] IdKeys => new[] { Name };

        /// <summary>Section designation</summary>
        [FProperty("Обозначение", "Обозначение, которое используется в отчёте Word")]
        [Required]
        public string Name { get; set; }

        [FProperty("Расположение", "Укажите где расположено сечение")]
        public SectionType SectionType { get; set; }

        [FProperty("A, см²", "Площадь")]
        [Required]
        public double A { get; set; }

        [FProperty("Jx, см⁴", "Момент инерции относительно оси X")]
        [Required]
        public double Jx { get; set; }

        [FProperty("Wx, см³", "Момент сопротивления относительно оси X")]
        [Required]
        public double Wx { get; set; }

        /// <summary>
        /// Jy and Wy default to 0, unlike the required values about the X axis.
        /// </summary>
        [FProperty("Jy, см⁴", "Момент инерции относительно оси Y")]
        [DefaultValue(0)]
        public double Jy { get; set; }

        [FProperty("Wy, см³", "Момент сопротивления относительно оси Y")]
        [DefaultValue(0)]
        public double Wy { get; set; }

        [FProperty("Ly, м", "Расстояние от стены до сечения")]
        [LimitM]
        public double DistFromWall { get; set; }

        /// <summary>Vertical distribution load</summary>
        public double ArmWeight { get; set; } = 0;

        [FProperty("Смещ. ветер, м", "Смещение ветровой нагрузки относительно оси консоли")]
        [LimitM]
        [DefaultValue(0)]
        public double ArmWind { get; set; }
    }

    [Serializable]
    public class BracketSectionDB : Section, ISystemItem, ILinkBracket
    {
        /// <summary>
        /// Keyed by bracket and name, so sections with the same name on different brackets get
        /// different keys.
        /// </summary>
        public override string[] IdKeys => new[] { BracketId, "_", Name };
        public string SystemId { get; set; }
        public string BracketId { get; set; }
    }

    /// <summary>
    /// One of helper arms for <see cref="FEM"/> results calculation
    /// </summary>
    [Serializable]
    public class LeverData
    {
        public Enums.LeverMode LeverMode { get; set; }

        public HasExtenderMode HasExtenderMode { get; set; }

        /// <summary>
        /// These distances are plain stored values; the class derives nothing from them and checks
        /// none of them.
        /// </summary>
        public double DistWallToFacing { get; set; }

        public double DistWallToInsulation { get; set; }

        public double DistBracket11ToFacing { get; set; }

        public double DistExtender11ToFacing { get; set; }

        public double DistProfileToFacing { get; set; }

        public double DistProfileToFacingMassCenter { get; set; }
    }
}
