using System;
using System.Linq;
using System.Reflection;

namespace MelteRio.BL.Services
{
    /// <summary>
    /// Copies a catalogue item into another type of the same family: a table item into its spreadsheet row type (which
    /// derives from it and adds the proxy columns) and back. Every public property that both types have, readable on the
    /// source and writable on the target, is copied; the rest keep the target's defaults.
    /// </summary>
    public static class MapperService
    {
        public static T Map<T>(object item) where T : new() => (T)MapByType(typeof(T), item);

        public static object MapByType(Type type, object item)
        {
            if (item == null) return null;
            var target = Activator.CreateInstance(type);
            var sourceType = item.GetType();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                var source = sourceType.GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (source == null || !source.CanRead || source.GetIndexParameters().Length != 0) continue;
                if (!property.PropertyType.IsAssignableFrom(source.PropertyType)) continue;
                property.SetValue(target, source.GetValue(item));
            }
            return target;
        }
    }
}
