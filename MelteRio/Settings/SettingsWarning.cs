/*
 * Declares the on/off switches for the application's warning and hint messages, sorted into
 * categories by group attributes under a form titled "Предупреждения". Each flag is a bool named
 * No..., while its CheckBox label describes the warning itself, and each CheckBox sets IsNegative
 * = true. No constructor is defined, so every flag starts false; the one numeric value,
 * ExpireDateRemind, starts at 7 through its initializer. The class derives from the generic
 * Settings base keyed on itself, as the other settings classes do, and its Init does nothing.
 */
using System;
using System.ComponentModel;
using MelteRio.Data.Attributes;
using MelteRio.Data.Settings.Calculation.Attributes;
using MelteRio.Data.Settings.Warnings;

namespace MelteRio.Settings
{
    /// <inheritdoc cref="ISettings" />
    [Serializable]
    [FClass("Предупреждения")]
    public class SettingsWarning : Settings<SettingsWarning>, ISettings
    {
        #region Own members

        #region Обычные

        /// <summary>
        /// Common group: hints and warnings about the application as a whole, such as the limit on
        /// the number of schemas shown and the start-up hints for the schema editor and reduction
        /// calculator.
        /// </summary>
        [CommonGroup]
        [CheckBox("Предупреждение об ограничении количества отображаемых схем", IsNegative = true)]
        public bool NoResultLimit { get; set; }

        [CommonGroup]
        [CheckBox("Стартовая подсказка о возможностях редактора схем", IsNegative = true)]
        public bool NoStartSchemaEditor { get; set; }

        [CommonGroup]
        [CheckBox("Стартовая подсказка о возможностях калькулятора редукции", IsNegative = true)]
        public bool NoStartReducedCalculator { get; set; }

        /// <summary>
        /// Has no group or display attribute of its own; the initializer and DefaultValue both give
        /// 7, and the two must stay equal for a new instance to match its declared default.
        /// </summary>
        [DefaultValue(7)]
        public int ExpireDateRemind { get; set; } = 7;

        /// <summary>
        /// Uses Custom instead of CheckBox and sets no IsNegative; its label ends with "в течении
        /// последних" (within the last) and holds no count itself, while ExpireDateRemind just
        /// above is the only numeric member in the class.
        /// </summary>
        [CommonGroup]
        [Custom("Предупреждение об истечении срока действия лицензии в течении последних")]
        public bool NoExpireDate { get; set; }

        [CommonGroup]
        [CheckBox("Предупреждение о двух и более установленных версиях StatUs", IsNegative = true)]
        public bool NoManyStatUsInstall { get; set; }

        [CommonGroup]
        [CheckBox("Предупреждение об изменении исходных данных схем в отчёте (вес, ветер и прочее) через окно пересчёта схем", IsNegative = true)]
        public bool NoEditReportsInRecalculateForm { get; set; }

        [CommonGroup]
        [CheckBox("Предупреждение о необходимости применения изменённых настроек расчёта", IsNegative = true)]
        public bool NoChangedSettingsCalculationList { get; set; }

        #endregion

        #region Normative
        /// <summary>
        /// Normative group: warnings tied to design-code requirements, such as brackets on two
        /// anchors, ice load on tall buildings, bracket deflection in reports and seismic cases.
        /// </summary>
        [NormativeGroup]
        [CheckBox("Рекомендация использовать кронштейн на двух анкерах по п.9.1.1 СП 522.1325800.2023", IsNegative = true)]
        public bool NoBracketWithOneAnker { get; set; }

        [NormativeGroup]
        [CheckBox("Предупреждение о необходимости учитывать гололёдную нагрузку при высоте здания более 100м", IsNegative = true)]
        public bool NoIsIce { get; set; }

        /// <summary>
        /// The Descr text lists two mirrored cases checked when a file is opened: deflection
        /// calculation switched on while the report holds schemas without computed bracket
        /// deflection, and switched off while it holds schemas with it.
        /// </summary>
        [NormativeGroup]
        [CheckBox("Предупреждение при открытии файла о схемах в отчете, у которых посчитан/не подсчитан прогиб кронштейнов", IsNegative = true, Descr =
            "При включенном состоянии при открытии файла на экран будут выводиться предупреждения в следующих случаях:\n" +
            "1) Если включен параметр \"Рассчитывать прогиб кронштейна\" и в отчете открываемого файла содержатся схемы с нерассчитанным прогибом кронштейна;\n" +
            "2) Если отключен параметр \"Рассчитывать прогиб кронштейна\" и в отчете открываемого файла содержатся схемы с рассчитанным прогибом кронштейна.")]
        public bool NoIgnoreBracketDeflectInReports { get; set; }

        [NormativeGroup]
        [CheckBox("Предупреждение об изменении подхода к расчёту изгибающего момента от ветровой нагрузки в консоли L-образного кронштейна", IsNegative = true)]
        public bool NoIsBracketMomentZConsole { get; set; }

        [NormativeGroup]
        [CheckBox("Предупреждение о потере устойчивости при изменении позиции несущего кронштейна", IsNegative = true)]
        public bool NoWeightBracketPos { get; set; }

        [NormativeGroup]
        [CheckBox("Предупреждение о расчёте сейсмики для зданий повышенной ответственности", IsNegative = true)]
        public bool NoSeismicResponsibility { get; set; }

        [NormativeGroup]
        [CheckBox("Предупреждение об установке анкерного крепежа в ячеистобетонные блоки в сейсмических районах", IsNegative = true)]
        public bool NoSeismicAnker { get; set; }
        #endregion

        #region Input data
        /// <summary>
        /// Input data group: warnings about the entered geometry and loads, such as schemas without
        /// consoles, a large lever, oversized consoles and cutting brackets for a small lever.
        /// </summary>
        [InputDataGroup]
        [CheckBox("Предупреждение о применении схем без консолей", IsNegative = true)]
        public bool NoConsoleVariability { get; set; }

        [InputDataGroup]
        [CheckBox("Предупреждение о большом вылете", IsNegative = true)]
        public bool NoBigLever { get; set; }

        [InputDataGroup]
        [CheckBox("Предупреждение о большом размере консоли, ограниченным настройками семейства", IsNegative = true)]
        public bool NoConsoleSize { get; set; }

        /// <summary>
        /// Carries no group or CheckBox attribute, so unlike the flags around it, it has no label;
        /// like them, it starts false.
        /// </summary>
        public bool NoConsoleSizeBySpanCount { get; set; }

        [InputDataGroup]
        [CheckBox("Предупреждение о профилях, исключённых из расчёта при учёте момента от вертикальной нагрузки на вертикальный профиль", IsNegative = true)]
        public bool NoDistWeightToVProfile { get; set; }

        [InputDataGroup]
        [CheckBox("Предупреждение о возможности использовать фильтры элементов систем", IsNegative = true)]
        public bool NoFilters { get; set; }

        [InputDataGroup]
        [CheckBox("Предупреждение об изменении назначения кронштейна несущий/опорный", IsNegative = true)]
        public bool NoWeightBracketChange { get; set; }     

        [InputDataGroup]
        [CheckBox("Предупреждение о превышении высоты весовой нагрузки больше высоты ветровой нагрузки у облицовочных профилей", IsNegative = true)]
        public bool NoStepTopProfile { get; set; }

        [InputDataGroup]
        [CheckBox("Предупреждение о необходимости подрезки кронштейнов при маленьком вылете", IsNegative = true)]
        public bool NoCutBracket { get; set; }

        [InputDataGroup]
        [CheckBox("Предупреждение о расчёте веса бортов кассет", IsNegative = true)]
        public bool NoCassetteWeight { get; set; }

        [InputDataGroup]
        [CheckBox("Рекомендации по шагу кронштейнов в межэтажных горизонтально-вертикальных системах", IsNegative = true)]
        public bool NoBetweenFloorHorProfileSpanLimit { get; set; }
        #endregion

        #region ManyBeam
        /// <summary>
        /// ManyBeam group: warnings about schemas with insets, including editing insets after the
        /// beam itself, an empty inset list and an inset connector that cannot be calculated.
        /// </summary>
        [ManyBeamGroup]
        [CheckBox("Предупреждение о применении схем со вставками", IsNegative = true)]
        public bool NoManyBeam { get; set; }

        [ManyBeamGroup]
        [CheckBox("Рекомендации редактировать расположение вставок уже после завершения редактирования самой балки", IsNegative = true)]
        public bool NoInsetByHand { get; set; }

        [ManyBeamGroup]
        [CheckBox("Предупреждение о пустом списке вставок выбранной системы", IsNegative = true)]
        public bool NoEmptyInsetsList { get; set; }

        [ManyBeamGroup]
        [CheckBox("Предупреждение о невозможности расчёта соединителя профиля", IsNegative = true)]
        public bool NoCanCalculationInset { get; set; }
        #endregion

        #region FEM
        /// <summary>
        /// FEM group: notices about the finite element method, its combination with formula-based
        /// reports, extra justification during expert review and its use for unequal-span schemas.
        /// </summary>
        [FemGroup]
        [CheckBox("Предупреждение о сложности вывода отчёта по формулам и по методу конечных элементов одновременно", IsNegative = true)]
        public bool NoFemAndFormulaInReport { get; set; }

        [FemGroup]
        [CheckBox("Предупреждение о дополнительной защите при прохождении экспертизы по методу конечных элементов", IsNegative = true)]
        public bool NoFemExtraDefend { get; set; }

        [FemGroup]
        [CheckBox("Рекомендации использовать метод конечных элементов неравнопролётных схем", IsNegative = true)]
        public bool NoBeamEdit { get; set; }
        #endregion

        #region MxMax
        /// <summary>
        /// Mx group: warnings about whether brackets have test data on permissible load; the first
        /// is a general notice, the others cover tested, mixed and untested brackets.
        /// </summary>
        [MxGroup]
        [CheckBox("Общее предупреждение о неисследованности несущей способности пяты кронштейнов на воздействие весовой нагрузки", IsNegative = true)]
        public bool NoMxMaxCommon { get; set; }

        [MxGroup]
        [CheckBox("Предупреждение о применении кронштейнов, прошедших испытания", IsNegative = true)]
        public bool NoMxMax { get; set; }

        [MxGroup]
        [CheckBox("Предупреждение о применении кронштейнов, прошедших испытания, и кронштейнов без испытаний", IsNegative = true)]
        public bool NoMxMaxDifferent { get; set; }

        /// <summary>
        /// This flag and NoNoNyMaxInformation below differ only in load type: missing permissible
        /// weight load data versus missing permissible wind load data for a bracket.
        /// </summary>
        [MxGroup]
        [CheckBox("Предупреждение о наличии кронштейнов в схеме, по которым нет информации о допустимой весовой нагрузке", IsNegative = true)]
        public bool NoNoMxMaxInformation { get; set; }

        [MxGroup]
        [CheckBox("Предупреждение о наличии кронштейнов в схеме, по которым нет информации о допустимой ветровой нагрузке", IsNegative = true)]
        public bool NoNoNyMaxInformation { get; set; }
        #endregion

        #region Frame
        /// <summary>
        /// Frame group: both flags concern truss brackets and carry a Descr; the second applies
        /// only when truss brackets are combined with schemas whose brackets are all load-bearing.
        /// </summary>
        [FrameGroup]
        [CheckBox("Предупреждение об использовании кронштейнов - ферм", IsNegative = true, Descr = "Предупреждение, появляющееся при активации использования кронштейнов-ферм")]
        public bool NoFrame { get; set; }

        [FrameGroup]
        [CheckBox("Предупреждение об использовании кронштейнов - ферм в сочетании со схемами, в которых все кронштейны несущие", IsNegative = true, Descr = "Предупреждение, появляющееся при активации использования кронштейнов-ферм в случае использования всех несущих кронштейнов")]
        public bool NoFrameAndAllWeight { get; set; }
        #endregion

        #region Database
        /// <summary>
        /// Database group: warnings about changes to the system database, database problems at
        /// start-up and correct saving when a database file is loaded in the editor.
        /// </summary>
        [DatabaseGroup]
        [CheckBox("Предупреждение о возможности внесения в официальный релиз изменений в базе данных системы", IsNegative = true)]
        public bool NoSaveSystemStorage { get; set; }

        [DatabaseGroup]
        [CheckBox("Предупреждение о проблемах с базами данных во время старта приложения", IsNegative = true)]
        public bool NoCheckDataBases { get; set; }

        [DatabaseGroup]
        [CheckBox("Предупреждение о корректном сохранении данных при загрузке файла базы данных", IsNegative = true)]
        public bool NoLoadFileInEditor { get; set; }
        #endregion

        #region FileConvert
        /// <summary>
        /// FileConvert group: notices for files made by an older version, on opening and on saving,
        /// plus removal from the recent-files list after an open error and the need to recalculate
        /// after a new release.
        /// </summary>
        [FileConvertGroup]
        [CheckBox("Предупреждение при открытии файла, созданного в старой версии", IsNegative = true)]
        public bool NoFileConvertedOnOpen { get; set; }

        [FileConvertGroup]
        [CheckBox("Предупреждение при сохранении файла, созданного в старой версии", IsNegative = true)]
        public bool NoFileConvertedOnSave { get; set; }

        [FileConvertGroup]
        [CheckBox("Предупреждение об удалении файла из списка последних файлов в случае ошибки при открытии", IsNegative = true)]
        public bool NoDeleteRecentFileByException { get; set; }

        [FileConvertGroup]
        [CheckBox("Предупреждение о необходимости пересчёта схемы в связи с выходом новой версии", IsNegative = true)]
        public bool NoNeedRecalculate { get; set; }
        #endregion

        #region Demo

        /// <summary>
        /// The Demo group holds a single flag, about the kinds of subscription that can be tried in
        /// the demo version.
        /// </summary>
        [DemoGroup]
        [CheckBox("Предупреждение о возможности применения различных видов подписки в Demo - версии", IsNegative = true)]
        public bool NoCanChangeEditionInDemo { get; set; }
        #endregion
        #endregion

        #region Interface members

        /// <inheritdoc />
        public void Init()
        {
        }
        #endregion
    }
}
