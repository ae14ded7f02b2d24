using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace MelteRio.Services
{
    /// <summary>
    /// Отображаемые имена значений перечислений из атрибута [Display].
    /// </summary>
    public static class EnumService
    {
        /// <summary>
        /// Атрибут [Display] значения value перечисления enumType; null, если его нет
        /// </summary>
        private static DisplayAttribute GetDisplay(object value, Type enumType, out string name)
        {
            name = Enum.GetName(enumType, value is Enum ? value : Enum.ToObject(enumType, value));
            return name == null ? null : enumType.GetField(name).GetCustomAttribute<DisplayAttribute>();
        }

        /// <summary>
        /// Имя из [Display(Name = ...)]; без атрибута — имя самого значения
        /// </summary>
        public static string DisplayName(this Enum value) => value == null ? null : DisplayName(value, value.GetType());

        /// <summary>
        /// Имя из [Display(Name = ...)] значения value перечисления enumType (value может быть
        /// значением перечисления или его числом); без атрибута — имя значения; null для null
        /// </summary>
        public static string DisplayName(object value, Type enumType)
        {
            if (value == null) return null;
            var display = GetDisplay(value, enumType, out var name);
            return display?.GetName() ?? name ?? value.ToString();
        }

        /// <summary>
        /// Краткое имя из [Display(ShortName = ...)]; без него — DisplayName
        /// </summary>
        public static string ShortName(this Enum value)
        {
            if (value == null) return null;
            return GetDisplay(value, value.GetType(), out _)?.GetShortName() ?? DisplayName(value);
        }

        /// <summary>
        /// Порядок из [Display(Order = ...)]; без него — 0
        /// </summary>
        public static int Order(this Enum value)
        {
            if (value == null) return 0;
            return GetDisplay(value, value.GetType(), out _)?.GetOrder() ?? 0;
        }
    }
}
