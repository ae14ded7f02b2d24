using System;

namespace MelteRio.Data.Settings.Calculation.Attributes
{
    /// <summary>
    /// Only the constructor argument sets Name, so every derived attribute gets a fixed caption at
    /// the point it is applied to a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class SettingsCalculationAttribute : Attribute
    {
        protected SettingsCalculationAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Unlike SettingsCalculationAttribute, the caption here is fixed by each subclass rather than
    /// passed in, so each settings group is one attribute type with one constant Russian caption.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class SettingsCalculationGroupAttribute : Attribute
    {
        /// <summary>
        /// Each override returns a constant string, so the caption cannot vary per property; a new
        /// group needs a new subclass.
        /// </summary>
        public abstract string Name { get; }
    }

    #region Отображение Groups

    /*Отображение Groups*/
    public class GroupsGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        /// <summary>
        /// Caption for the selected settings group.
        /// </summary>
        public override string Name => "Выбранная группа настроек";

        #endregion
    }

    /*Common*/
    public class CommonGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        public override string Name => "Общее";

        #endregion
    }

    /*Отображение Method*/
    public class MethodGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        public override string Name => "Метод расчета по умолчанию";

        #endregion
    }

    /*Отображение Load*/
    public class LoadGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        public override string Name => "Расчёт нагрузок";

        #endregion
    }

    /*Отображение Profiles*/
    public class ProfilesGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        public override string Name => "Расчёт профилей";

        #endregion
    }

    /*Отображение BracketsAnkers*/
    public class BracketsAnkersGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        /// <summary>
        /// This group covers parameters that affect both bracket and anchor calculations, separate
        /// from the bracket-only and anchor-only groups below.
        /// </summary>
        public override string Name => "Параметры, влияющие на расчёт кронштейна и анкера";

        #endregion
    }

    /*Отображение Brackets*/
    public class BracketsGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        public override string Name => "Расчёт кронштейнов";

        #endregion
    }

    /*Отображение Extenders*/
    public class ExtendersGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        public override string Name => "Расчёт удлинителей";

        #endregion
    }

    /*Отображение Ankers*/
    public class AnkersGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        /// <summary>
        /// This caption names anchor pull-out calculation rather than general anchor calculation.
        /// </summary>
        public override string Name => "Расчёт вырыва анкера";

        #endregion
    }

    /*Отображение Rivets*/
    public class RivetsGroupAttribute : SettingsCalculationGroupAttribute
    {
        #region Overrides of SettingsCalculationGroupAttribute

        /// <summary>
        /// The class is named for rivets, but the caption covers joint calculations in general.
        /// </summary>
        public override string Name => "Расчёт соединений";

        #endregion
    }

    #endregion
}
