using System;

namespace MelteRio.Data.Settings.Calculation.Attributes {
    /// <summary> Атрибут, устанавливающий группу настройке. </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class SettingsGroupAttribute : Attribute {



        /// <summary> Имя. </summary>
        public abstract string Name { get; }



    }
}
