/*
 * Holds the calculation settings as named sets of values, plus the list that keeps those sets and
 * picks the one in use. SettingsCalculationData carries one set: the constructor and property
 * initializers give the defaults, the attributes on each property describe how it is shown, and
 * the static Properties array lists the properties to show. Reload builds that array from the
 * attributes and the private functions enabled in the global settings. SettingsCalculationList
 * stores the sets together with the name of the chosen one. Init gives it at least one set and a
 * chosen name, and Current resolves the name to a set, falling back to a fresh default set.
 */
using MelteRio.Data.Enums;
using MelteRio.Data.Settings.Calculation;
using MelteRio.Data.Settings.Calculation.Attributes;
using MelteRio.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace MelteRio.Settings
{
    [Serializable]
    public class SettingsCalculationData
    {
        public const string FORMULA = "Формулы";
        public const string FEM = "МКЭ";
        public const string FORMULA_FEM = "Формулы + МКЭ";

        /// <summary>
        /// Runs on the first use of the type, so Settings&lt;SettingsGlobal&gt;.Instance must be
        /// usable by then; any exception here leaves the type unusable for the rest of the process.
        /// </summary>
        static SettingsCalculationData() => Reload();

        /// <summary>
        /// Public so the array can be rebuilt after the enabled private functions change, since the
        /// static constructor runs only once.
        /// </summary>
        public static void Reload()
        {
            // GetCustomAttribute<SettingsAttribute> also finds attributes derived from it.
            // Properties without one, such as IsLowerMomentWeightToVProfile, EccentricLimit,
            // WindPercentWithIce and IceCoef, are left out of the array.
            Properties = typeof(SettingsCalculationData)
            .GetProperties()
            .Where(p =>
            {
                var a = p.GetCustomAttribute<SettingsAttribute>();
                if (a == null) return false;

                // A private property is kept only if the PrivateFunctions member with the same
                // name as the property is set in the global flags. For example,
                // UserCoefCorrelation is dropped unless the flags contain a member named
                // UserCoefCorrelation.
                if (a.IsPrivate)
                {
                    foreach (PrivateFunctions pr in Enum.GetValues(typeof(PrivateFunctions)))
                        if (pr.ToString() == p.Name) return Settings<SettingsGlobal>.Instance.PrivateFunctions.HasFlag(pr);
                }

                // Reached both by non-private properties and by private ones that have no
                // PrivateFunctions member of the same name, so such private properties are always
                // kept.
                return true;
            })
            .ToArray();
        }

        /// <summary>
        /// DefaultValueAttribute does not set any value itself, so the defaults it declares are
        /// assigned here and must be kept in step with the attributes by hand. Properties with
        /// initializers, such as MaxSpanCountManyBeam = 3, are not repeated here.
        /// </summary>
        public SettingsCalculationData()
        {
            // ShortName and FullName start as the default set's names; List[0].FullName in Init
            // becomes the chosen name from this value.
            ShortName = "Моё";
            FullName = "Мои настройки";
            DeflectCoef = 150;
            NeedIce = true;
            NeedFormula = true;
            NeedFem = true;
            IsBracketHeel = true;
            IsBracketMxMz = true;
            IsBracketMomentZConsole = true;
            IsRivetShearAndTensileTogether = true;
            IsAnkerShift = true;
            MaxSpanCount = 5;
            MaxVStepInterval = 1;
        }

        /// <summary>
        /// Static and shared by every instance and by both classes; it stays as Reload last built
        /// it until Reload runs again.
        /// </summary>
        public static PropertyInfo[] Properties { get; set; }

        #region Основные
        // Группа
        [GroupsGroup()]
        // Параметры
        [System.ComponentModel.DefaultValue("Моё")]
        public string ShortName { get; set; }
        // Группа
        [GroupsGroup()]
        // Параметры
        [System.ComponentModel.DefaultValue("Мои настройки")]
        public string FullName { get; set; }
        // Параметры
        [System.ComponentModel.DefaultValue(true)]
        [Country(Country.Russia | Country.Kazakhstan)]
        public bool NeedFormula { get; set; }
        // Параметры
        [System.ComponentModel.DefaultValue(true)]
        [Country(Country.Russia | Country.Kazakhstan)]
        public bool NeedFem { get; set; }
        #endregion

        #region Общие
        // Группа
        [CommonGroup()]
        // Параметры
        [NumericUpDown("Допустимый прогиб 1/", 50, 1000, CanTop = true)]
        [Country(Country.Russia | Country.Canada)]
        [System.ComponentModel.DefaultValue(150)]
        public double DeflectCoef { get; set; }
        // Группа
        [CommonGroup()]
        // Параметры
        [ComboBox("Ссылка на норматив для определения прогиба", "Нет;СП 20.13330.2011;СП 20.13330.2016;СП 522.1325800.2023", CanTop = true)]
        [Country(Country.Russia)]
        [System.ComponentModel.DefaultValue("Нет")]
        public string DeflectCoefNormative { get; set; } = "Нет";
        // Группа
        [CommonGroup()]
        // Параметры
        [NumericUpDown("Максимальное количество пролетов в расчётных схемах без вставок", 2, 15)]
        [NoComparable]
        [System.ComponentModel.DefaultValue(5)]
        public int MaxSpanCount { get; set; }
        // Группа
        [CommonGroup()]
        // Параметры
        [NumericUpDown("Максимальное количество пролетов в расчётных схемах со вставками", 2, 15)]
        [NoComparable]
        [System.ComponentModel.DefaultValue(3)]
        public int MaxSpanCountManyBeam { get; set; } = 3;
        #endregion

        #region Нагрузки
        // Группа
        [LoadGroup()]
        // Параметры
        [CheckBox("Выполнять по умолчанию дополнительный расчет в зимний период", CanTop = true)]
        [Country(Country.Russia | Country.Kazakhstan)]
        [NoComparable]
        [System.ComponentModel.DefaultValue(true)]
        public bool NeedIce { get; set; }
        // Группа
        [LoadGroup()]
        // Параметры
        [CheckBox("Умножать гололёдную нагрузку на 2 для учёта двухстороннего обледенения", CanTop = true)]
        [Country(Country.Russia | Country.Kazakhstan)]
        [NoComparable]
        public bool IsDoubleIce { get; set; }
        // Группа
        [LoadGroup()]
        // Параметры
        [CheckBox("Применение коэффициентов сочетания нагрузок", CanTop = true)]
        [Country(Country.Russia | Country.Kazakhstan)]
        public bool IsCombinationCoefs { get; set; }
        // Группа
        [LoadGroup()]
        // Параметры
        [CheckBox("Учёт коэффициента корреляции", CanTop = true)]
        [Country(Country.Russia)]
        public bool CoefCorrelationCalculated { get; set; }
        // Группа
        [LoadGroup()]
        // Параметры
        [NumericUpDown("Значение коэффициента корреляции", 0, 1, DecimalPlacesMax = 2, CanTop = true, IsPrivate = true)]
        [Country(Country.Russia)]
        public double UserCoefCorrelation { get; set; }
        #endregion

        #region Профили
        // Группа
        [ProfilesGroup()]
        // Параметры
        [CheckBox("Учёт редукции сечения", IsNegative = true, CanTop = true)]
        public bool IgnoreReduction { get; set; }
        #endregion

        #region Кронштейны и анкеры
        // Группа
        [BracketsAnkersGroup()]
        // Параметры
        [CheckBox("Учитывать смещение оси ветровой нагрузки у несимметричных вертикальных профилей (например, у уголков)", IsNegative = true)]
        public bool IgnoreDistWindToShelfProfile { get; set; }
        // Группа
        [BracketsAnkersGroup()]
        // Параметры
        [Custom("Положение анкера в овальном отверстии")]
        public EccentricMode EccentricMode { get; set; }
        /// <summary>
        /// Like the other initialized properties below, this default comes from the initializer,
        /// which does not run when an object is restored by the serializer.
        /// </summary>
        [System.ComponentModel.DefaultValue(1.50)]
        public double EccentricLimit { get; set; } = 1.50;
        // Группа
        [BracketsAnkersGroup()]
        // Параметры
        [CheckBox("Распределять равномерно ветровую нагрузку на кронштейнов горизонтально-вертикальных системах")]
        public bool HBracketLoadByHStep { get; set; }
        #endregion

        #region Кронштейны
        // Группа
        [BracketsGroup()]
        // Параметры
        [CheckBox("Рассчитывать напряжения в консоли кронштейна от ветровой нагрузки при применении уголков")]
        [System.ComponentModel.DefaultValue(true)]
        public bool IsBracketMomentZConsole { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [CheckBox("Учёт прогиба кронштейна", IsNegative = true)]
        public bool IgnoreBracketDeflect { get; set; }

        /// <summary> Момент на вертикальный профиль от вертикальной нагрузки умножается на 0.5 (012 SettingsCalculationView, SettingViewFiller) </summary>
        [field: System.Runtime.Serialization.OptionalField]
        public bool IsLowerMomentWeightToVProfile { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [CheckBox("Расчёт прогиба кронштейна по дифференциальному уравнению")]
        public bool IsDifferentialDeflectBracket { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [CheckBox("Учёт результатов испытаний кронштейна")]
        [System.ComponentModel.DefaultValue(true)]
        public bool IsBracketMxMz { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [CheckBox("Учёт прочности пяты кронштейна")]
        [System.ComponentModel.DefaultValue(true)]
        public bool IsBracketHeel { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [CheckBox("Учёт прочности пяты кронштейна по краю шляпки анкера при применении шайбы", IsNegative = true)]
        public bool IgnoreBracketHeelByAnkerWithWasher { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [CheckBox("Расчёт двойных L-образных кронштейнов как ТТ-образных")]
        public bool Is2LBracketAsTT { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [Custom("Предпочтительный способ расчёта момента сопротивления пяты кронштейна с шайбой")]
        public bool IsW_Heel_With_WasherComposition { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [NumericUpDown("Интервал определения максимального шага кронштейнов", 1, 100, MeasureUnit = "мм")]
        [NoComparable]
        [System.ComponentModel.DefaultValue(1)]
        public int MaxVStepInterval { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [CheckBox("Считать максимальный шаг кронштейнов до округленного допустимого значения")]
        public bool IsOverrideMaxStep { get; set; }
        // Группа
        [BracketsGroup()]
        // Параметры
        [CheckBox("Применять одно расчётное сопротивление во всех сечениях по наибольшей толщине")]
        public bool IsSetRByThicknessMax { get; set; }
        #endregion

        #region Удлинители
        // Группа
        [ExtendersGroup()]
        // Параметры
        [CheckBox("Учёт прочности пяты удлинителя", IsNegative = true)]
        public bool IgnoreExtenderHeel { get; set; }
        #endregion

        #region Несущие многопролётных схем
        // Группа
        [ManyBeamGroup()]
        // Параметры
        [CheckBox("Добавлять несущий кронштейн внизу многопролётной схемы")]
        public bool IsWeightBracketBottomManyBeam { get; set; }
        // Группа
        [ManyBeamGroup()]
        // Параметры
        [Custom("Принимать изгибающий момент в соединителе профиля в многопролётной схемы равным максимальному изгибающему моменту в схеме")]
        public MaxMomentInInset MaxMomentInInset { get; set; }
        // Группа
        [ManyBeamGroup()]
        // Параметры
        [CheckBox("Проверять на прогиб консоли вертикального профиля в многопролётных схемах", IsNegative = true)]
        public bool IgnoreDeflectConsoleInManyBeam { get; set; }
        #endregion

        #region Анкеры
        // Группа
        [AnkersGroup()]
        // Параметры
        [CheckBox("Учитывать увеличение нагрузки на анкер при смещении анкера в овальном отверстии в симметричных кронштейнах")]
        [System.ComponentModel.DefaultValue(true)]
        public bool IsAnkerShift { get; set; }
        // Группа
        [AnkersGroup()]
        // Параметры
        [CheckBox("Выполнять расчёт вырыва анкера при опрокидывании кронштейна", IsNegative = true)]
        public bool IgnoreBracketOverturn { get; set; }
        // Группа
        [AnkersGroup()]
        // Параметры
        [CheckBox("При опрокидывании кронштейна изгибающий момент на кронштейн считать как разницу момента от веса и момента от ветра")]
        public bool IsBracketOverturnWeightMomentMinusWindMoment { get; set; }
        // Группа
        [AnkersGroup()]
        // Параметры
        [Custom("Вариант определения плеча весового анкера для кронштейнов с несколькими анкерами", Descr = "Выберите вариант, по которому будут производиться расчёты")]
        public int ArmWeightAnkerCase { get; set; } = 1;
        #endregion

        #region Заклёпки
        // Группа
        [RivetsGroup()]
        // Параметры
        [CheckBox("Проверка заклёпочных соединений на совместное действие сдвига и разрыва")]
        [System.ComponentModel.DefaultValue(true)]
        public bool IsRivetShearAndTensileTogether { get; set; }
        // Группа
        [RivetsGroup()]
        // Параметры
        [CheckBox("Применять данные о допустимых значениях вырывающего усилия, полученные по испытаниям", IsNegative = true)]
        public bool IgnoreRivetLimits { get; set; }
        #endregion

        //Свойства определяются из окна с общими свойствами
        [System.ComponentModel.DefaultValue(0.6)]
        public double WindPercentWithIce { get; set; } = 0.6;

        [System.ComponentModel.DefaultValue(1.8)]
        public double IceCoef { get; set; } = 1.8;

        /// <summary>
        /// The set's text is its full name, the same value Current compares CurrentName against.
        /// </summary>
        public override string ToString() => FullName;

        /// <summary>
        /// The serializer builds the object without running the constructor or the initializers.
        /// This method sets values first, and the serialized data then overwrites them, so these
        /// three keep their defaults only when the data lacks them.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Without this, a missing MaxVStepInterval would stay 0, below the range 1..100 of its
            // control.
            MaxVStepInterval = 1;
            MaxSpanCountManyBeam = 3;
            DeflectCoefNormative = "Нет";
        }
    }

    /// <summary>
    /// Saved and loaded through Settings&lt;SettingsCalculationList&gt;; Init must run before List
    /// and CurrentName can be relied on.
    /// </summary>
    [Serializable, Data.Attributes.FClass("Расчёт")]
    public class SettingsCalculationList: Settings<SettingsCalculationList>, ISettings
    {
        /// <summary>
        /// Running it twice changes nothing: the second call finds a non-empty List and a non-empty
        /// CurrentName.
        /// </summary>
        public void Init()
        {
            // при удалении остальных, по умолчанию, всегда идёт один
            if (List == null || !List.Any())
            {
                // A null or empty list is replaced by one default set, so every later List[0] has
                // an element to read.
                List = new List<SettingsCalculationData>
                {
                    new SettingsCalculationData()
                };
            }

            // IsEmpty treats null, "" and whitespace alike. An empty name is set to the first
            // set's full name, e.g. "Мои настройки" for the default set.
            if (CurrentName.IsEmpty())
                CurrentName = List[0].FullName;
        }

        /// <summary>
        /// Full names are not checked for uniqueness; Current takes the first set with a matching
        /// name.
        /// </summary>
        public List<SettingsCalculationData> List { get; set; }

        /// <summary>
        /// Matched against FullName with an exact, case-sensitive comparison.
        /// </summary>
        public string CurrentName { get; set; }

        public SettingsCalculationData Current
        {
            // The result is worked out again on every read. A fallback set is created anew each
            // time and is not added to List, so changes made to it are lost on the next read.
            get
            {
                // With exactly one set, that set is returned even when CurrentName names another
                // one or is empty. With zero sets, or with several and no match, a new default set
                // is returned.
                try
                {
                    // Если настройка только одна
                    if (List?.Count == 1) return List[0];

                    // Либо если найдена настройка по имени
                    if (!string.IsNullOrEmpty(CurrentName))
                        if (List?.FirstOrDefault(s => s.FullName == CurrentName) is SettingsCalculationData ss)
                            return ss;

                    // Либо формируем дефолтную
                    return new SettingsCalculationData();
                }
                catch
                {
                    // Any exception while searching, such as a null element in List reached by the
                    // FullName lambda, gives a default set instead of an error.
                    return new SettingsCalculationData();
                }
            }
        }

        /// <summary>
        /// A static entry point that compares two sets through AreEquals.
        /// </summary>
        public static bool AreEqualsSettings(SettingsCalculationData settings1, SettingsCalculationData settings2) => AreEquals(settings1, settings2);

    }
}
