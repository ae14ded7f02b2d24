using System;
using System.Linq;
using System.Reflection;

namespace MelteRio.Data.Input
{
    /// <summary> Атрибут. Обозначает свойства, которые
    /// будут переопределены в подклассе </summary>
    /// <remarks>Атрибут будет работать только если свойства, 
    /// которые обозначены в атрибуте, определены через new</remarks>
    public class OverridePropertiesAttribute : Attribute
    {
        /// <summary>
        /// GetOverridesProperties drops names with no public property on the type, always excludes
        /// "BaseName" and always adds BaseId. The type must carry this attribute, otherwise
        /// GetCustomAttribute returns null and the call throws.
        /// </summary>
        public OverridePropertiesAttribute(params string[] props)
        {
            Properties = props;
        }

        /// <summary> Имена определённых через new свойств </summary>
        public string[] Properties { get; set; }

        /// <summary> Получает свойства в типе, которые с помощью new 
        /// перекрывают свойства в базовом типе </summary>
        public static PropertyInfo[] GetOverridesProperties(Type type)
        {
            // Свойства, которые перекрывают базовые свойства
            return type
                .GetCustomAttribute<OverridePropertiesAttribute>()
                .Properties
                .Select(type.GetProperty)
                .Where(p => p != null)
                .Where(p => p.Name != "BaseName")
                .Union(new[] {type.GetProperty("BaseId")})
                .ToArray();
        }
    }
}
