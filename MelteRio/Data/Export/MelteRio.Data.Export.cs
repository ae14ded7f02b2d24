/*
 * Defines the spreadsheet forms of the catalogue records and the converters that map their columns
 * between names and identifiers. Each ...Excel class inherits its data fields from a database
 * record type and adds text columns that a person fills in by name, such as system, families,
 * profile, bracket or washer. FClass and FProperty hold sheet and column captions with hints,
 * Required marks columns that must be filled, and Proxy pairs each text column with an identifier
 * member and a converter type. The converters at the end look records up in a DBStorage within a
 * single system, turn identifiers into names for the sheet and back, and list the names a column
 * accepts. ExcelValidation holds one property together with its allowed values and an optional
 * converter.
 */
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Data.Attributes;
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Reflection;
using MelteRio.Data.Input;
using Common.Data.Input;
using MelteRio.Data.Export.Converters;
namespace MelteRio.Data.Export
{
    /// <summary>Дополнительные варианты анкеровок кронштейнов</summary>
    [FClass("Дополнительные варианты анкеровок кронштейнов", "Укажите в отдельной таблице варианты анкеровок кронштейнов")]
    [Serializable()]
    public class BracketAnchoringExcel : BracketAnchoringDB, ISystemItemExcel, IOverridableExcel
    {
        /// <summary>
        /// The sheet holds a system name, and Proxy ties this column to the inherited SystemId
        /// through SystemConverter. Required makes every anchoring row belong to a system.
        /// </summary>
        [FProperty("Система", "Укажите в какой системе используется кронштейн")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }
    }

    /// <summary>Дополнительные варианты длин кронштейнов</summary>
    [FClass("Дополнительные варианты длин кронштейнов", "Укажите в отдельной таблице варианты длин кронштейнов")]
    [Serializable()]
    public class BracketWidthExcel : BracketWidthDB, ISystemItemExcel, IOverridableExcel
    {

        /// <summary>
        /// Unlike the anchoring table, this class adds a second proxied column, BaseName, so each
        /// extra bracket length is tied both to a system and to an existing bracket.
        /// </summary>
        [FProperty("Система", "Укажите в какой системе используется кронштейн")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        /// <summary>
        /// The base bracket is entered by name and resolved through BracketNoteConverter into
        /// BaseId. The caption says the new length variant is built on that bracket.
        /// </summary>
        [FProperty("Базовый кронштейн", "Укажите кронштейн, который будет взят за основу")]
        [Proxy("BaseId", typeof(BracketNoteConverter))]
        [Required]
        public String BaseName { get; set; }

    }

    /// <summary>Испытания кронштейнов</summary>
    [FClass("Испытания кронштейнов", "Ограничения по несущей способности кронштейна (при наличии)")]
    [Serializable()]
    public sealed class BracketMxMaxExcel : BracketMxMax, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется испытание кронштейна")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }
    }

    /// <summary>Кронштейны</summary>
    [FClass("Кронштейны", "Геометрические характеристики кронштейнов")]
    [Serializable()]
    public class BracketExcel : BracketDB, ISystemItemExcel
    {
        /// <summary>
        /// This table and the extender, inset, washer and frame set tables share the same pair of
        /// columns: a required system plus a required list of families proxied through
        /// SubSystemConverter.
        /// </summary>
        [FProperty("Система", "Укажите в какой системе используется кронштейн")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Семейства", "Укажите в каких семействах используется кронштейн")]
        [Proxy("SubSystemsId", typeof(SubSystemConverter))]
        [Required]
        public String SubSystems { get; set; }

        /// <summary>
        /// The row is shown by its inherited Id rather than by any Excel column, so two rows with
        /// the same Id print alike. A null Id gives a null string.
        /// </summary>
        public override string ToString() => Id;
    }

    /// <summary>
    /// Carries what is needed to restrict one Excel column: the property it belongs to, the values
    /// allowed in it, and, when names must be translated, the converter used.
    /// </summary>
    public class ExcelValidation
    {
        /// <summary>
        /// This is the only constructor that sets Converter, because the property has no setter.
        /// The other two leave it null.
        /// </summary>
        public ExcelValidation(PropertyInfo prop, ExcelConverter converter, string[] values)
        {
            Property = prop;
            Converter = converter;
            Values = values;
        }
        /// <summary>
        /// Used when the allowed values are already known as plain text and no translation is
        /// needed. Converter stays null.
        /// </summary>
        public ExcelValidation(PropertyInfo prop, string[] values)
        {
            Property = prop;
            Values = values;
        }
        /// <summary>
        /// Starts with an empty list instead of null, so code that walks Values works before
        /// anything is assigned. With no entries, the column has no listed values.
        /// </summary>
        public ExcelValidation(PropertyInfo prop)
        {
            Property = prop;
            Values = new string[0];
        }
        public PropertyInfo Property { get; }
        /// <summary>
        /// Settable after construction, so the allowed list can be filled or replaced once it has
        /// been computed, for example from a converter's GetValidationList.
        /// </summary>
        public string[] Values { get; set; }
        /// <summary>
        /// Null unless the three-argument constructor was used, so callers must check it before
        /// use.
        /// </summary>
        public ExcelConverter Converter { get; }
    }

    /// <summary>Сочетания кронштейнов с удлинителями</summary>
    [FClass("Возможные сочетания кронштейнов с удлинителями", "При наличии данных об удлинителях укажите с какими кронштейнами они могут сочетаться")]
    [Serializable()]
    public class ExtenderExcel_BracketExcel : ExtenderDB_BracketDB, ISystemItemExcel
    {
        /// <summary>
        /// This combination table names its extender and bracket through two different converters,
        /// ExtenderConverter and BracketNoteConverter. Each row links one extender to one bracket
        /// within the system.
        /// </summary>
        [FProperty("Система", "Укажите в какой системе используется удлинитель")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Удлинитель", "Обозначение удлинителя")]
        [Proxy("ExtenderId", typeof(ExtenderConverter))]
        [Required]
        public String ExtenderName { get; set; }

        [FProperty("Кронштейн", "Обозначение кронштейна, с которым применяется удлинитель")]
        [Proxy("BracketId", typeof(BracketNoteConverter))]
        [Required]
        public String BracketName { get; set; }
    }

    /// <summary>Удлинители</summary>
    [FClass("Удлинители", "Геометрические характеристики удлинителей")]
    [Serializable()]
    public class ExtenderExcel : ExtenderDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется удлинитель")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Семейства", "Укажите в каких семействах используется удлинитель")]
        [Proxy("SubSystemsId", typeof(SubSystemConverter))]
        [Required]
        public String SubSystems { get; set; }
    }

    /// <summary>Облицовки</summary>
    [FClass("Облицовки", "Данные об облицовке помогают автоматизировать ввод веса и названия облицовки")]
    [Serializable()]
    public class FacingExcel : FacingDB
    {
    }

    /// <summary>Соединители</summary>
    [FClass("Соединители профиля", "Данные о соединителях профиля (или как их ещё называют сухарях, вставках) в многопролётных схемах")]
    [Serializable()]
    public class InsetExcel : InsetDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется вставка")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Семейства", "Укажите в каких семействах используется вставка")]
        [Proxy("SubSystemsId", typeof(SubSystemConverter))]
        [Required]
        public String SubSystems { get; set; }

    }

    /// <summary>Сценарии облицовки</summary>
    [FClass("Сценарии облицовки", "Данные об облицовке в различных системах")]
    [Serializable()]
    public class ScenarioFacingExcel : ScenarioFacingDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется значение минимального вылета")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }
    }

    /// <summary>Профили</summary>
    [FClass("Профили", "Данные о вертикальных, несущих горизонтальных и горизонтальных облицовочных профилях")]
    [Serializable()]
    public class ProfileExcel : ProfileDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется профиль")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        /// <summary>
        /// The three profile-role columns below have no Required attribute, so a profile may leave
        /// any role blank. VProfileConverter and HProfileConverter at the end of the file filter on
        /// the SubSysIdAsVert and SubSysIdAsHor members these columns map to.
        /// </summary>
        [FProperty("Как верт.", "Если профиль применяется как вертикальный, то укажите в этом поле в каких семействах это происходит")]
        [Proxy("SubSysIdAsVert", typeof(SubSystemConverter))]
        public String SubSystemsAsVert { get; set; }

        [FProperty("Как гор.нес.",
            "Если профиль применяется как горизонтальный несущий, то укажите в этом поле в каких семействах это происходит")]
        [Proxy("SubSysIdAsHor", typeof(SubSystemConverter))]
        public String SubSystemsAsHor { get; set; }

        [FProperty("Как гор.облиц.", "Если профиль применяется как горизонтальный облицовочный, то укажите в этом поле в каких семействах это происходит")]
        [Proxy("SubSysIdAsTop", typeof(SubSystemConverter))]
        public String SubSystemsAsTop { get; set; }
    }

    /// <summary>Заклёпки</summary>
    [FClass("Заклёпки", "Укажите свои заклёпки (саморезы или болты), или заклёпки")]
    [Serializable()]
    public class RivetExcel : RivetDB, ISystemItemExcel
    {
        /// <summary>
        /// Not Required. The hint says a blank system means the rivet is used in every system,
        /// which the alloy table repeats.
        /// </summary>
        [FProperty("Система", "Укажите при необходимости, в какой системе используется заклёпка. Если система не указана, то заклёпка применяется во всех системах")]
        [Proxy("SystemId", typeof(SystemConverter))]
        public String System { get; set; }
    }


    /// <summary>Семейства</summary>
    [FClass("Семейства", "Данные о семействах - группах элементов систем, совместимых друг с другом")]
    [Serializable()]
    public class SubSystemExcel : SubSystemDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется семейство")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        /// <summary>
        /// Proxied to AreAllWeightBrackets through BracketSchemaConverter. The sheet stores the
        /// schema as text, and the converter owns the mapping to that member.
        /// </summary>
        [FProperty("Схема кронштейнов", "Схема кронштейнов по умолчанию")]
        [Proxy("AreAllWeightBrackets", typeof(BracketSchemaConverter))]
        public String BracketSchema { get; set; }

        /// <summary>
        /// The only column in this file marked Cyclic. It is also optional here, while the washer
        /// name is Required in the washer-bracket table.
        /// </summary>
        [FProperty("Шайба", "Наименование шайбы кронштейна по умолчанию")]
        [Proxy("WasherId", typeof(WasherConverter))]
        [Cyclic]
        public String WasherName { get; set; }

        [FProperty("Заклёпка каркаса", "Заклёпка, применяемая по умолчанию в соединениях каркаса")]
        [Proxy("RivetFrame", typeof(RivetConverter))]
        public String RivetFrameName { get; set; }

        [FProperty("Заклёпка облиц", "Заклёпка, применяемая по умолчанию в соединении облицовочного профиля к каркасу")]
        [Proxy("RivetTop", typeof(RivetConverter))]
        public String RivetTopName { get; set; }

        [FProperty("Заклёпка облиц для алюм", "Заклёпка, применяемая по умолчанию в соединении алюминиевого облицовочного профиля к каркасу (только для алюминиевых систем)")]
        [Proxy("RivetTopAluminum", typeof(RivetConverter))]
        public String RivetTopAluminumName { get; set; }
    }


    /// <summary>Системы</summary>
    [FClass("Системы", "Общие данные о системе")]
    [Serializable()]
    public class SystemExcel : SystemDB
    {

    }


    /// <summary>Названия систем</summary>
    [FClass("Названия систем для отчёта", "Названия систем помогают автоматизировать ввод соответствующего поля для отчёта")]
    [Serializable()]
    public class SystemTextExcel : SystemTextDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется название для отчёта")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }
    }

    /// <summary>Для есть пользователь применяет профиль из другой системы</summary>
    [FClass("Применение профилей в других системах", "Укажите в каких системах (помимо системы по умолчанию) Вы хотите использовать профили")]
    [Serializable()]
    public class User_SubSystem_ProfileExcel : User_SubSystem_ProfileDB, ISystemItemExcel, INewSystemItemExcel
    {
        /// <summary>
        /// The profile classes and the bracket classes that use an item in another system implement
        /// INewSystemItemExcel as well. They carry a default system through SystemConverter and a
        /// second system through NewSystemConverter.
        /// </summary>
        [FProperty("Система по умолчанию", "Выберите систему, в которой профиль применяется по умолчанию")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Профиль")]
        [Proxy("ProfileId", typeof(ProfileConverter))]
        [Required]
        public String ProfileName { get; set; }

        /// <summary>
        /// The target system goes through NewSystemConverter, not SystemConverter. The family
        /// columns that follow use NewSubSystemConverter, which is paired with this other system,
        /// not the default one.
        /// </summary>
        [FProperty("Другая система", "Укажите систему, в которой профиль будет использоваться")]
        [Proxy("NewSystemId", typeof(NewSystemConverter))]
        [Required]
        public String NewSystem { get; set; }

        [FProperty("Как верт.", "Укажите семейство, в котором профиль будет использоваться как вертикальный")]
        [Proxy("NewSubSysIdAsVert", typeof(NewSubSystemConverter))]
        public String NewSubSystemsAsVert { get; set; }

        [FProperty("Как гор.нес.",
            "Укажите семейство, в котором профиль будет использоваться как горизонтальный несущий")]
        [Proxy("NewSubSysIdAsHor", typeof(NewSubSystemConverter))]
        public String NewSubSystemsAsHor { get; set; }

        [FProperty("Как гор.облиц.", "Укажите семейство, в котором профиль будет использоваться как горизонтальный облицовочный")]
        [Proxy("NewSubSysIdAsTop", typeof(NewSubSystemConverter))]
        public String NewSubSystemsAsTop { get; set; }
    }

    /// <summary>Для есть пользователь применяет кронштейн из другой системы</summary>
    [FClass("Применение кронштейнов в других системах", "Укажите в каких системах (помимо системы по умолчанию) Вы хотите использовать кронштейны")]
    [Serializable()]
    public class User_SubSystem_BracketExcel : User_SubSystem_BracketDB, ISystemItemExcel, INewSystemItemExcel
    {
        [FProperty("Система по умолчанию", "Выберите систему, в которой кронштейн применяется по умолчанию")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        /// <summary>
        /// Brackets here are resolved with AllBracketConverter. The extender table uses
        /// BracketNoteConverter and the rivet table uses BracketConverter, so each table may accept
        /// a different set of bracket names.
        /// </summary>
        [FProperty("Кронштейн")]
        [Proxy("BracketId", typeof(AllBracketConverter))]
        [Required]
        public String BracketName { get; set; }

        [FProperty("Другая система", "Укажите систему, в которой кронштейн будет использоваться")]
        [Proxy("NewSystemId", typeof(NewSystemConverter))]
        [Required]
        public String NewSystem { get; set; }

        [FProperty("Другое семейство", "Укажите семейство, в котором кронштейн будет использоваться")]
        [Proxy("NewSubSystemsId", typeof(NewSubSystemConverter))]
        [Required]
        public String NewSubSystems { get; set; }
    }

    /// <summary>Шайбы</summary>
    [FClass("Сочетания кронштейнов с шайбой", "Дополнительные характеристики при использовании шайбы анкера")]
    [Serializable()]
    public class WasherExcel_BracketExcel : WasherDB_BracketDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется шайба")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Шайба", "Обозначение шайбы")]
        [Proxy("WasherId", typeof(WasherConverter))]
        [Required]
        public String WasherName { get; set; }

        [FProperty("Кронштейн", "Обозначение кронштейна, с которым применяется шайба")]
        [Proxy("BracketId", typeof(AllBracketConverter))]
        [Required]
        public String BracketName { get; set; }
    }

    /// <summary>Шайбы</summary>
    [FClass("Шайбы", "Геометрические характеристики шайб")]
    [Serializable()]
    public class WasherExcel : WasherDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется шайба")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Семейства", "Укажите в каких семействах используется шайба")]
        [Proxy("SubSystemsId", typeof(SubSystemConverter))]
        [Required]
        public String SubSystems { get; set; }
    }

    /// <summary>Анкеры</summary>
    [FClass("Анкеры", "Список анкеров, применяемых в расчёте")]
    [Serializable()]
    public class AnkerExcel : Anker
    {
    }

    /// <summary>Заклёпки</summary>
    [FClass("Заклёпки для кронштейна", "Ограничения применения заклёпок в кронштейнах")]
    [Serializable()]
    public class BracketExcel_RivetExcel : BracketDB_RivetDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется кронштейн")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Кронштейн", "Обозначение кронштейна, с которым применяется шайба")]
        [Proxy("BracketId", typeof(BracketConverter))]
        [Required]
        public String BracketName { get; set; }
    }


    /// <summary>Сплавы</summary>
    [FClass("Сплавы", "Прочностные характеристики сплавов")]
    [Serializable()]
    public class AlloyExcel : AlloyDB, ISystemItemExcel
    {
        /// <summary>
        /// Optional like the rivet system. According to the hint, a blank value makes the alloy
        /// apply to all systems.
        /// </summary>
        [FProperty("Система", "Укажите при необходимости, в какой системе используется сплав. Если система не указана, то сплав применяется во всех системах")]
        [Proxy("SystemId", typeof(SystemConverter))]
        public String System { get; set; }
    }

    /// <summary>Наборы материалов каркаса</summary>
    [FClass("Наборы материалов каркаса", "Укажите какие могут быть варианты сочетаний сплавов кронштейнов и направляющих")]
    [Serializable()]
    public class AlloyFrameSetExcel : AlloyFrameSetDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется конфигурация")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Семейства", "Укажите в каких семействах используется конфигурация")]
        [Proxy("SubSystemsId", typeof(SubSystemConverter))]
        [Required]
        public String SubSystems { get; set; }
    }

    /// <summary>Наборы материала облицовочных профилей</summary>
    [FClass("Наборы материала облицовочных профилей", "Укажите из каких сплавов могут выполняться облицовочные профили")]
    [Serializable()]
    public class AlloyTopSetExcel : AlloyTopSetDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется конфигурация")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        [FProperty("Семейства", "Укажите в каких семействах используется конфигурация")]
        [Proxy("SubSystemsId", typeof(SubSystemConverter))]
        [Required]
        public String SubSystems { get; set; }
    }

    /// <summary>Исключения из общего набора</summary>
    [FClass("Исключения из общих наборов материалов", "Укажите изделия, которые выполняются из сплава, отличного от общего набора")]
    [Serializable()]
    public class AlloyIndividualExcel : AlloyIndividualDB, ISystemItemExcel
    {
        [FProperty("Система", "Укажите в какой системе используется конфигурация")]
        [Proxy("SystemId", typeof(SystemConverter))]
        [Required]
        public String System { get; set; }

        /// <summary>
        /// This exception table points at alloy sets through AlloySetConverter instead of families.
        /// It also names the specific item whose alloy differs from the set.
        /// </summary>
        [FProperty("Наборы материалов", "Укажите в каких наборах материалов используется конфигурация")]
        [Proxy("AlloySetsId", typeof(AlloySetConverter))]
        [Required]
        public String AlloySets { get; set; }

        /// <summary>
        /// The item is resolved through AlloyIndividualItemConverter into ItemId. It is required,
        /// because an exception with no item would have nothing to override.
        /// </summary>
        [FProperty("Изделие", "Укажите какое изделие будет выполняться из сплава, отличного от указанного в наборе")]
        [Proxy("ItemId", typeof(AlloyIndividualItemConverter))]
        [Required]
        public String ItemName { get; set; }
    }
}

namespace MelteRio.Data.Export.Converters
{
    /// <summary>
    /// Base for converters whose lookup depends on the current system. Each operation receives the
    /// DBStorage and a systemId, so the same name can map to different records in different
    /// systems.
    /// </summary>
    public abstract class OffsetExcelConverter : ExcelConverter
    {
        /// <summary>
        /// Returns the names allowed in the column for one system. Derived converters build it from
        /// the records in DBStorage.
        /// </summary>
        public abstract string[] GetValidationList(DBStorage data, string systemId);

        /// <summary>
        /// By default the value passes through unchanged in both directions, so a subclass that
        /// overrides only one direction keeps the other as identity.
        /// </summary>
        public virtual object ToExcel(DBStorage data, string systemId, object value) => value;

        public virtual object FromExcel(DBStorage data, string systemId, object value) => value;
    }
    /// <summary>
    /// Maps a profile name to itself instead of to an Id. A name is kept only when a profile with
    /// that name exists in the given system.
    /// </summary>
    public class MultiLayerImageProfileConverter : OffsetExcelConverter
    {
        public override string NoFoundError => "Не найден профиль с описанием: ";

        /// <summary>
        /// Example: value "P-60" in system S returns "P-60" if some profile in S is named exactly
        /// "P-60", and null otherwise. No trimming is done in this direction.
        /// </summary>
        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            // Null input returns null immediately. Other objects are compared by their ToString
            // text.
            string name = value is null ? null : value.ToString();
            if (name is null) return null;
            var p = data.ProfilesDB.FirstOrDefault(br => br.SystemId == systemId && br.Name == name);
            return p?.Name;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            // Only string cells are converted, and any other cell type yields null. Example: "
            // P-60 " is trimmed to "P-60" before the comparison.
            if (value is string name)
            {
                // The lookup goes through First, inherited from ExcelConverter, which receives the
                // untrimmed original text as its third argument. The result is the stored name,
                // not the cell text.
                var p = First(
                    data.ProfilesDB,
                    i => i.SystemId == systemId && i.Name == name.Trim(),
                    name);
                return p?.Name;
            }
            else return null; 
        }

        /// <summary>
        /// Distinct collapses profiles that share a name within the system, so each name appears
        /// once in the list.
        /// </summary>
        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            var r = data
                .ProfilesDB
                .Where(br => br.SystemId == systemId)
                .Select(br => br.Name).Distinct().ToArray();
            return r;
        }
    }
    /// <summary>
    /// Translates between a profile Id, which is stored, and its Name, which is shown, within one
    /// system. Every operation also applies Filter, which subclasses narrow down.
    /// </summary>
    public class ProfileConverter : OffsetExcelConverter
    {
        public override string NoFoundError => "Не найден профиль с названием: ";

        /// <summary>
        /// Accepts every profile. VProfileConverter and HProfileConverter override it so that
        /// ToExcel, FromExcel and GetValidationList see only profiles in a given role.
        /// </summary>
        protected virtual Func<ProfileDB, bool> Filter => pr => true;

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            // Only string Ids are looked up, and anything else returns null. An Id that exists in
            // another system, or that fails Filter, also gives null.
            if (!(value is string id)) return null;
            var p = data.ProfilesDB.FirstOrDefault(i => i.SystemId == systemId && i.Id == id && Filter(i));
            return p?.Name;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            // Any non-null value is converted with ToString, so numeric cells are matched by their
            // text. A null cell returns null.
            string name = value?.ToString();
            if (name is null) return null;
            // Example: cell " ПН-40 " is trimmed to "ПН-40", and the Id of the first matching
            // profile in the system that passes Filter is returned. The untrimmed text is passed
            // to First as its third argument.
            var p = First(data.ProfilesDB, i => i.SystemId == systemId && i.Name == name.Trim() && Filter(i), name);
            return p?.Id;
        }

        /// <summary>
        /// Unlike the multi-layer converter, this list has no Distinct, so two profiles with the
        /// same name in one system produce the name twice.
        /// </summary>
        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            var r = data
                .ProfilesDB
                .Where(i => i.SystemId == systemId && Filter(i))
                .Select(i => i.Name).ToArray();
            return r;
        }
    }
    /// <summary>
    /// Limits profiles to those used as vertical in at least one family: SubSysIdAsVert must be
    /// non-null and non-empty.
    /// </summary>
    public class VProfileConverter : ProfileConverter
    {
        /// <summary>
        /// The null check runs first, so Any is never called on a null collection.
        /// </summary>
        protected override Func<ProfileDB, bool> Filter => pr => !(pr.SubSysIdAsVert is null) && pr.SubSysIdAsVert.Any();
    }
    public class HProfileConverter : ProfileConverter
    {
        /// <summary>
        /// Same rule as the vertical filter, applied to SubSysIdAsHor: a profile with a null or
        /// empty list is excluded from lookups and from the validation list.
        /// </summary>
        protected override Func<ProfileDB, bool> Filter => pr => !(pr.SubSysIdAsHor is null) && pr.SubSysIdAsHor.Any();
    }
}
