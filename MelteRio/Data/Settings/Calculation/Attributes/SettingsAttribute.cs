using System;

namespace MelteRio.Data.Settings.Calculation.Attributes {
    /// <summary> Базовый класс для типов, испольуемых пользователем для настроек. </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class SettingsAttribute : SettingsCalculationAttribute {


        /// <summary> Инициализирует новый экземпляр класса <see cref="SettingsAttribute" />. </summary>
        /// <param name="name"> Имя. </param>
        protected SettingsAttribute(string name)
            : base(name) {
            // The name is fixed at construction; only IsPrivate can be set afterwards in the
            // attribute usage.
        }

        /// <summary> Признак того, что эта настройка скрытая. </summary>
        public bool IsPrivate { get; set; }
    }
}
