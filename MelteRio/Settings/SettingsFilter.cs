/*
 * Decides which properties are shown in element filters, using two user lists of type-and-property
 * pairs together with a FilterAttribute on the property.
 */
using MelteRio.Data.Filter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MelteRio.Settings
{
    [Serializable]
    [Data.Attributes.FClass("Фильтры элементов")]
    public class SettingsFilter : Settings<SettingsFilter>, ISettings
    {
        public List<SettingsFilterProperty> AllowUser { get; set; } = new List<SettingsFilterProperty>();

        public List<SettingsFilterProperty> ForbiddenUser { get; set; } = new List<SettingsFilterProperty>();

        public void Init() { }

        /// <summary>
        /// A forbidden entry hides the property even if it is also allowed or carries
        /// FilterAttribute; otherwise the property shows when it is allowed or has the attribute.
        /// Entries match the declaring type's short Name, without its namespace.
        /// </summary>
        public bool IsShow(PropertyInfo prop) => !ForbiddenUser.Any(f => f.Type == prop.DeclaringType.Name && f.Property == prop.Name) && (AllowUser.Any(f => f.Type == prop.DeclaringType.Name && f.Property == prop.Name) || prop.GetCustomAttribute<FilterAttribute>() != null);
    }

    [Serializable]
    public class SettingsFilterProperty
    {
        public string Type { get; set; }

        public string Property { get; set; }
    }
}
