/*
 * Base for settings classes. Each closed Settings<T> keeps one static default T and names its
 * saved file after T. It takes an XML serializer from Container when the type is first used, so
 * that serializer must be registered beforehand or type initialization fails. Values are handled
 * by reflection over public readable and writable properties, skipping those marked NoNeedCheck.
 * Reload copies new values into the live object, saves it, then raises Reloaded with a snapshot of
 * the old values. Copies are shallow, so arrays and lists end up shared.
 */
using System;
using System.Collections;
using System.Reflection;

namespace Common.Data.Settings
{
    [Serializable]
    public abstract class Settings<T> : ICanDefault where T : class, new()
    {
        /// <summary>
        /// Reference values for the parameterless IsDefault, built once per closed type with T's
        /// constructor.
        /// </summary>
        [NonSerialized]
        private static readonly T deflt = new T();
        [NonSerialized]
        private static readonly string appFileName = typeof(T).Name;
        [NonSerialized]
        private static readonly Serialize.IXMLSerializer serializer = Container.Get<Serialize.IXMLSerializer>();

        /// <summary>
        /// Starts with an empty handler, so raising it needs no null check; outside code cannot
        /// remove that handler.
        /// </summary>
        public event EventHandler<SettingsReloadEventArgs> Reloaded = (a, b) => { };

        public class SettingsReloadEventArgs : EventArgs
        {
            public SettingsReloadEventArgs(T oldSettings, T newSettings)
            {
                OldSettings = oldSettings;
                NewSettings = newSettings;
            }

            public T OldSettings { get; }
            public T NewSettings { get; }
        }

        protected Settings()
        {
            
        }

        public void Reload(T newSettings)
        {
            // The snapshot is taken before copying, so OldSettings holds the previous values.
            // Because 'this' is typed Settings<T>, this CopyTo call resolves to the object
            // overload, which matches properties by name and type.
            var oldSettings = CopyInstance;
            CopyTo(newSettings, this);
            // If Save throws, the live object already holds the new values but Reloaded is not
            // raised.
            Save();
            Reloaded(this, new SettingsReloadEventArgs(oldSettings, newSettings));
        }

        public void Save()
        {
            serializer.SaveSafelyToAppData(appFileName, this as T);
        }
        
        public T CopyDefault => new T();
        
        public T CopyInstance
        {
            get
            {
                var instance = new T();
                // Shallow copy: reference-type values such as arrays are shared with this
                // instance.
                CopyTo(this, instance);
                return instance;
            }
        }

        /// <summary>
        /// Проверяет, имеет ли объект свойства по-умолчанию
        /// </summary>
        /// <returns>true - если все свойства по-умолчанию</returns>
        public bool IsDefault()
        {
            // Reads the properties of T, not of the runtime type. Read-only, write-only and
            // NoNeedCheck properties are ignored.
            var pInfos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            foreach (var pInfo in pInfos)
            {
                if(!pInfo.CanRead || !pInfo.CanWrite)
                    continue;
                if(pInfo.GetCustomAttribute<NoNeedCheckAttribute>() != null)
                    continue;
                var array = pInfo.GetValue(this) as Array;
                var value = array == null ? null : pInfo.GetValue(deflt) as Array;
                // Arrays are compared element by element: [1,2] against [1,2] matches, while [1,3]
                // or a different length does not.
                if (array != null && value != null)
                {
                    if(array.Length != value.Length)
                        return false;
                    for (var i = 0; i < array.Length; i++)
                    {
                        // A null element equals only null.
                        if (!Equals(array.GetValue(i), value.GetValue(i)))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // This is reached by any list-typed property unless both values are non-null
                    // arrays. Such a property, including a null array, always counts as
                    // non-default.
                    if(typeof(IList).IsAssignableFrom(pInfo.PropertyType))
                        return false;

                    var instanceValue = pInfo.GetValue(this, null);
                    var defaultValue = pInfo.GetValue(deflt, null);
                    // A null property value on this instance counts as different from a non-null
                    // default.
                    if (!Equals(instanceValue, defaultValue))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Проверяет, имеет ли объект свойства по-умолчанию
        /// </summary>
        /// <param name="obj">Объект, по заполненности свойств котороо проверяем</param>
        /// <returns>true - если все свойства по-умолчанию</returns>
        public bool IsDefault(object obj)
        {
            // Compares against a new instance of obj's runtime type, which needs a public
            // parameterless constructor; a null obj throws here.
            var pInfos = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            var env = Activator.CreateInstance(obj.GetType());
            foreach (var pInfo in pInfos)
            {
                if (!pInfo.CanRead || !pInfo.CanWrite)
                    continue;
                if (pInfo.GetCustomAttribute<NoNeedCheckAttribute>() != null)
                    continue;
                // A null property value equals only null; no array handling here, so array
                // properties compare by reference.
                if (!Equals(pInfo.GetValue(obj), pInfo.GetValue(env)))
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Копирует все свойства одного объекта другому такого же типа
        /// </summary>
        /// <param name="fromObj">Исходное свойство</param>
        /// <param name="toObj">Конечное свойство</param>
        public static void CopyTo(T fromObj, T toObj)
        {
            // Properties come from fromObj's runtime type, so toObj must be that type or a derived
            // one. Values are assigned, not cloned.
            var oldPInf = fromObj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);

            foreach (var pInfo in oldPInf)
            {
                if (!pInfo.CanRead || !pInfo.CanWrite)
                    continue;
                if (pInfo.GetCustomAttribute<NoNeedCheckAttribute>() != null)
                    continue;

                pInfo.SetValue(toObj, pInfo.GetValue(fromObj));
            }
        }

        /// <summary>
        /// Копирует все свойства одного объекта другому, если они есть в других объетах
        /// </summary>
        /// <param name="fromObj">Исходное свойство</param>
        /// <param name="toObj">Конечное свойство</param>
        public static void CopyTo(object fromObj, object toObj)
        {
            // Each source property goes to every target property with the same name and type that
            // is readable, writable and not NoNeedCheck. Unmatched target properties keep their
            // values.
            var oldPInf = fromObj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            var newPInf = toObj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);

            foreach (var pInfo in oldPInf)
            {
                if (!pInfo.CanRead || !pInfo.CanWrite)
                    continue;
                if (pInfo.GetCustomAttribute<NoNeedCheckAttribute>() != null)
                    continue;

                foreach (var pInfo2 in newPInf)
                {
                    if (pInfo2.Name == pInfo.Name && pInfo2.PropertyType == pInfo.PropertyType && pInfo2.CanRead && pInfo2.CanWrite)
                    {
                        // This continue only skips the current target property; the inner loop
                        // goes on.
                        if (pInfo2.GetCustomAttribute<NoNeedCheckAttribute>() != null)
                            continue;
                        pInfo2.SetValue(toObj, pInfo.GetValue(fromObj));
                    }
                }
            }
        }

        /// <summary>
        /// Reads properties of fromObj's type from toObj as well, so toObj must have the same type
        /// or a derived one. A null value equals only null.
        /// </summary>
        public static bool AreEquals(object fromObj, object toObj)
        {
            var oldPInf = fromObj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);

            foreach (var pInfo in oldPInf)
            {
                if (!pInfo.CanRead || !pInfo.CanWrite)
                    continue;
                if (pInfo.GetCustomAttribute<NoNeedCheckAttribute>() != null)
                    continue;
                // object.Equals is used, so IsNo values match by Value, while arrays and lists
                // match only by reference.
                if (!Equals(pInfo.GetValue(toObj), pInfo.GetValue(fromObj)))
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Marks a property for the copy and comparison methods above to skip.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NoNeedCheckAttribute : Attribute
    {
        
    }
}
