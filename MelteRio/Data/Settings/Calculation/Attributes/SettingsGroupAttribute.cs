using System;

namespace MelteRio.Data.Settings.Calculation.Attributes {
    /// <summary> Атрибут, устанавливающий группу настройке. </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class SettingsGroupAttribute : SettingsCalculationGroupAttribute {



        /// <summary> Имя. </summary>
        public abstract override string Name { get; }



    }
}
