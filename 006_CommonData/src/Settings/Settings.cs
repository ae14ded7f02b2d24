/*
 * Reflection-based base for settings classes, persisted as XML in app data under the settings
 * type's name. Copying, default checks and equality walk public read/write properties and skip
 * those marked NoNeedCheck. IsDefault measures against one static instance built by the
 * parameterless constructor. Reload copies new values into the live instance, saves it, then
 * raises Reloaded with a snapshot of the previous values.
 */
using Common.Data.Serialize;
using System;
using System.Collections;
using System.Reflection;

namespace Common.Data.Settings
{
    [Serializable]
    public abstract class Settings<T> : ICanDefault
        where T : class, new()
    {
        /// <summary>
        /// One default instance per T, shared by every IsDefault call.
        /// </summary>
        [NonSerialized]
        static readonly T deflt = new T();
        [NonSerialized]
        static readonly string appFileName = typeof(T).Name;
        [NonSerialized]
        static readonly IXMLSerializer serializer = Container.Get<IXMLSerializer>();

        protected Settings() { }


        /// <summary>
        /// The old snapshot must be taken before CopyTo overwrites this instance. Properties marked
        /// NoNeedCheck keep their current values.
        /// </summary>
        public void Reload(T newSettings)
        {
            var oldSettings = CopyInstance;
            CopyTo(newSettings, this);
            Save();
            Reloaded(this, new SettingsReloadEventArgs(oldSettings, newSettings));
        }

        /// <summary>
        /// Starts with an empty handler, so raising it with no subscribers does not throw.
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


        public void Save()
        {
            // Requires the concrete class to be T, because this as T is otherwise null. The write
            // goes through a temp file first.
            serializer.SaveSafelyToAppData(appFileName, this as T);
        }

        public T CopyDefault => new T();

        /// <summary>
        /// The copy is shallow and shares any reference-typed property values, such as arrays, with
        /// this instance.
        /// </summary>
        public T CopyInstance
        {
            get
            {
                var copy = new T();
                CopyTo(this, copy);
                return copy;
            }
        }

        public bool IsDefault()
        {
            var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty);
            foreach (var property in properties)
            {
                if (property.CanRead && property.CanWrite && (property.GetCustomAttribute(typeof(NoNeedCheckAttribute)) as NoNeedCheckAttribute) == null)
                {
                    // Arrays are compared element by element with object.Equals, so {1,2} and a
                    // fresh {1,2} count as equal.
                    if (property.GetValue(this) is Array arSelf && property.GetValue(deflt) is Array arDeflt)
                    {
                        if (arSelf.Length != arDeflt.Length)
                            return false;
                        for (var i = 0; i < arSelf.Length; i++)
                        {
                            var self = arSelf.GetValue(i);
                            var default2 = arDeflt.GetValue(i);
                            if (!Equals(self, default2))
                                return false;
                        }
                        continue;
                    }
                    // Any other IList property, and an array property that is null on either side,
                    // makes the settings non-default outright.
                    if (typeof(IList).IsAssignableFrom(property.PropertyType))
                        return false;
                    var valueSelf = property.GetValue(this, null);
                    var valueDefalt = property.GetValue(deflt, null);
                    if (!Equals(valueSelf, valueDefalt))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds its default with Activator.CreateInstance, so obj's type needs a parameterless
        /// constructor. Collections are compared by reference here.
        /// </summary>
        public bool IsDefault(object obj)
        {
            var properties = obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty);
            var deflt = Activator.CreateInstance(obj.GetType());
            foreach (var property in properties)
                if (property.CanRead && property.CanWrite && (property.GetCustomAttribute(typeof(NoNeedCheckAttribute)) as NoNeedCheckAttribute) == null)
                {
                    if (!Equals(property.GetValue(obj), property.GetValue(deflt)))
                        return false;
                }
            return true;
        }

        /// <summary>
        /// Uses fromObj's runtime type, so toObj must be of that type. Values are assigned, not
        /// cloned.
        /// </summary>
        public static void CopyTo(T fromObj, T toObj)
        {
            var properties = fromObj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty);
            foreach (var property in properties)
            {
                if (property.CanRead && property.CanWrite && (property.GetCustomAttribute(typeof(NoNeedCheckAttribute)) as NoNeedCheckAttribute) == null)
                    property.SetValue(toObj, property.GetValue(fromObj));
            }
        }

        /// <summary>
        /// Copies only properties that match by name and exact type on both sides and are not
        /// marked NoNeedCheck on either side.
        /// </summary>
        public static void CopyTo(object fromObj, object toObj)
        {
            var properties1 = fromObj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty);
            var properties2 = toObj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty);

            foreach (var property1 in properties1)
            {
                if (property1.CanRead && property1.CanWrite && (property1.GetCustomAttribute(typeof(NoNeedCheckAttribute)) as NoNeedCheckAttribute) == null)
                    foreach (var property2 in properties2)
                        if (property2.Name == property1.Name && property2.PropertyType == property1.PropertyType && property2.CanRead && property2.CanWrite)
                            if ((property2.GetCustomAttribute(typeof(NoNeedCheckAttribute)) as NoNeedCheckAttribute) == null)
                                property2.SetValue(toObj, property1.GetValue(fromObj));
            }
        }

        /// <summary>
        /// Reads fromObj's properties on toObj, so toObj must be of fromObj's type or reflection
        /// throws.
        /// </summary>
        public static bool AreEquals(object fromObj, object toObj)
        {
            var properties1 = fromObj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.SetProperty);
            foreach (var property1 in properties1)
                if (property1.CanRead && property1.CanWrite && (property1.GetCustomAttribute(typeof(NoNeedCheckAttribute)) as NoNeedCheckAttribute) == null)
                    if (!Equals(property1.GetValue(toObj), property1.GetValue(fromObj)))
                        return false;
            return true;
        }
    }

    /// <summary>
    /// Excludes a property from copying, default checks and AreEquals. It does not affect what Save
    /// writes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NoNeedCheckAttribute : Attribute
    {
        public NoNeedCheckAttribute() { }
    }
}
