namespace MelteRio.Data.Settings.Calculation.Attributes {
    using Enums;
    using System;

    /// <summary> Атрибут, указывающий страну настройки. </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public sealed class CountryAttribute : Attribute {



        /// <summary> Инициализирует новый экземпляр класса <see cref="CountryAttribute" />. </summary>
        /// <param name="country"> Страна. </param>
        public CountryAttribute(Country country) {
            // AllowMultiple is true, so one property can be marked for several countries by
            // repeating the attribute.
            Country = country;
        }

        /// <summary> Страна. </summary>
        public Country Country { get; }
    }
}
