/*
 * Keeps one shared settings object per concrete settings type T. It is loaded once from an
 * app-data XML file named after T, or built from defaults when that file is missing or fails to
 * load; registry values then overwrite any properties marked with RegistryAttribute. Save writes
 * the instance back to both places. The Reload overloads copy new values into the existing
 * instance, save it and raise Reloaded with a snapshot of the values from before the change.
 * Reflection helpers copy and compare public read-write properties, skipping any marked
 * NoComparableAttribute.
 */
using System;
using System.Reflection;
using Microsoft.Win32;
using MelteRio.Data.Attributes;
using System.IO;
using System.Linq;
using MelteRio.Data;
using MelteRio.Market;
using MelteRio.Services;
using MelteRio.UI;

namespace MelteRio.Settings
{
    /// <summary>
    /// Excludes a property from both IsDefault checks, both CopyTo overloads and AreEquals, and so
    /// from what Reload copies into Instance. Registry reads and writes do not look at this
    /// attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NoComparableAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a settings property that is also read from and written to HKCU\SOFTWARE\MelteRio\AAF
    /// under the property name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RegistryAttribute : Attribute
    {
    }


    /// <summary>
    /// T is the settings class itself, for example SettingsReportData derives from
    /// Settings&lt;SettingsReportData&gt;. Every static member below, including Instance and the
    /// cached property list, therefore exists once per concrete settings type.
    /// </summary>
    [Serializable]
    public abstract class Settings<T> where T : class, ISettings, new()
    {
        #region --------------------------------------- Свойства, файлы и объекты (СТАТИЧ) -------------------------
        /// <summary>
        /// Настройки определенного типа со значениями по умолчанию.
        /// </summary>
        [NonSerialized]
        private static readonly T deflt = CopyDefault;

        /// <summary>
        /// Имя файла настройки.
        /// </summary>
        [NonSerialized]
        private static readonly string appFileName = typeof(T).Name;

        /// <summary>
        /// Свойства настроек.
        /// </summary>
        [NonSerialized]
        private static readonly PropertyInfo[] propertyInfos = typeof(T).GetProperties();

        /// <summary>
        /// Наличие свойств, записываемых в реестр.
        /// </summary>
        [NonSerialized]
        private static readonly bool hasRegistry = propertyInfos.Any(pi => pi.GetCustomAttribute<RegistryAttribute>() != null);

        /// <summary>
        /// Получить экземпляр настройек.
        /// </summary>
        public static T Instance { get; }

        #endregion
        #region ------------------------------------------ Конструктор  --------------------------------
        /// <summary>
        /// Runs once per closed type on first use, after the static field initializers, so deflt,
        /// appFileName and propertyInfos are ready here. Registry values are applied last and so
        /// win over values read from the XML file.
        /// </summary>
        static Settings()
        {
            if (XMLSerializer.AppDataFileExists(appFileName))
            {
                try
                {
                    // A load that throws leaves defaults in place and shows a warning, while a
                    // missing file gives defaults silently.
                    Instance = XMLSerializer.LoadFromAppData<T>(appFileName);
                }
                catch (Exception ex)
                {
                    Instance = CopyDefault;

                    var appFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio");
                    // Null when T has no FClassAttribute; concatenating null then leaves the
                    // quotes in the message empty.
                    var settingsName = typeof(T).GetCustomAttribute<FClassAttribute>()?.Name;

                    var message = "Произошла ошибка '" + ex.Message + "' при применении настроек '" + settingsName + "'.\n\nПрограмма попытается восстановить настройки.\n\n";
                    // Only the global settings type gets the extra paragraph about restoring the
                    // license.
                    if (typeof(T) == typeof(SettingsGlobal))
                    {
                        message += "Если программа не сможет найти лицензию или компьютер в системе лицензирования, то рекомендуется заново зарегистрировать компьютер, выбрав при этом в браузере опцию 'Перезаписать компьютер'.\nЛицензия при этом восстановится.\n\n";
                    }

                    message += "Если данное сообщение повторяется систематически, то рекомендуется обратиться к разработчику.\n\n";
                    // The message points the user to the local application data folder computed
                    // above.
                    message += "Также рекомендуется удалить подозрительные антивирусы и добавить в антивирус по умолчанию папку '" + appFolder + "'.\nДаже если антивирус по умолчанию отключен!";

                    MessageService.Warning(message);
                }
            }
            else
            {
                Instance = CopyDefault;
            }

            if (hasRegistry)
            {
                Registration
                (
                    key =>
                    {
                        // Applies only properties carrying RegistryAttribute that have a stored
                        // value; a missing value leaves the XML or default value untouched.
                        foreach (var p in propertyInfos)
                        {
                            if (p.GetCustomAttribute<RegistryAttribute>() != null)
                            {
                                var value = key.GetValue(p.Name);

                                if (value != null)
                                {
                                    // The registry object is assigned as read, without conversion,
                                    // so it must already be of the property's type.
                                    p.SetValue(Instance, value);
                                }
                            }
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Only subclasses can construct this; the new() constraint also requires each T to have a
        /// public parameterless constructor.
        /// </summary>
        protected Settings() { }

        #endregion

        #region ---------------------------- Свойства (Динамические) и методы (СТАТИЧ) ---------------------

        /// <summary>
        /// Экземпляр настроек изменен.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<SettingsReloadEventArgs> Reloaded;
        /// <summary>
        /// OldSettings is the copy taken by CopyInstance before the change. NewSettings is Instance
        /// itself, so later edits to Instance are visible through it.
        /// </summary>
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

        /// <summary>
        /// Вызов события реинициализации экземпляра.
        /// </summary>
        /// <param name="newSettings"></param>
        public void Reload(T newSettings)
        {
            // Копия отмены.
            var copyInstance = CopyInstance;

            // Values are copied into the existing Instance rather than replacing it, so code
            // holding a reference to Instance sees the new values. The event is raised on the
            // object this method is called on.
            CopyTo(newSettings, Instance);

            // Вызов сохранения настроек.
            Save();

            // Вызов настроек.
            Reloaded?.Invoke(this, new SettingsReloadEventArgs(copyInstance, Instance));
        }

        /// <summary>
        /// Вызов события реинициализации экземпляра.
        /// </summary>
        public void Reload()
        {
            // Копия отмены.
            var copyInstance = CopyInstance;
            // Because this is typed Settings<T>, not T, the call binds to CopyTo(object, object).
            // When called on Instance itself it copies values onto themselves, so the only effects
            // are the save and the event.
            CopyTo(this, Instance);

            // Вызов сохранения настроек.
            Save();

            // Вызов настроек.
            Reloaded?.Invoke(this, new SettingsReloadEventArgs(copyInstance, Instance));
        }

        /// <summary>
        /// Сериализировать экземпляр текущих настроек.
        /// </summary>
        public static void Save()
        {
            // Static, so it always writes the shared Instance, never some other object a caller
            // may have edited.
            XMLSerializer.SaveSafelyToAppData(appFileName, Instance);

            if (hasRegistry)
            {
                Registration
                (
                    key =>
                    {
                        foreach (var p in propertyInfos)
                        {
                            if (p.GetCustomAttribute<RegistryAttribute>() != null)
                            {
                                var value = p.GetValue(Instance);

                                if (value != null)
                                {
                                    // RegistryKey.SetValue picks the value kind from the runtime
                                    // type, for example an int is stored as a DWORD and a string
                                    // as a string value.
                                    key.SetValue(p.Name, value);
                                }
                                else
                                {
                                    // A null property value deletes the stored entry, so the next
                                    // load does not restore an outdated value.
                                    if (key.GetValue(p.Name) != null)
                                    {
                                        key.DeleteValue(p.Name);
                                    }
                                }
                            }
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Opens each level below the current-user root with write access, creating any level that
        /// is missing. It hands the innermost key to the action and disposes all keys afterwards,
        /// so the action must not keep the key.
        /// </summary>
        private static void Registration(Action<RegistryKey> action)
        {
            using (var lmKey = Registry.CurrentUser)
            {
                var softwareKey = lmKey.OpenSubKey("SOFTWARE", true) ?? lmKey.CreateSubKey("SOFTWARE");
                using (softwareKey)
                {
                    var appKey = softwareKey.OpenSubKey("MelteRio", true) ?? softwareKey.CreateSubKey("MelteRio");
                    using (appKey)
                    {
                        var deviceKey = appKey.OpenSubKey("AAF", true) ?? appKey.CreateSubKey("AAF");
                        using (deviceKey)
                        {
                            action?.Invoke(deviceKey);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Создать экземпляр настроек со значениями по умолчанию.
        /// </summary>
        public static T CopyDefault
        {
            // Each access builds a new object, so deflt, a fallback Instance and other callers
            // never share one. Init lets a type fill values its constructor leaves empty, as
            // SettingsReportList does for its list.
            get
            {
                T newSettings = new T();
                newSettings.Init();

                return newSettings;
            }
        }

        /// <summary>
        /// Создать копию текущих настроек.
        /// </summary>
        public static T CopyInstance
        {
            get
            {
                // Each access returns a separate copy of Instance. Both Reload overloads take one
                // before overwriting Instance and pass it on as OldSettings.
                T newInstance = BinarySerializer.DeepCopy(Instance);
                return newInstance;
            }
        }

        #endregion

        #region ------------------- Методы ----------------
        /// <summary>
        /// Свойства экземпляра настроек имеют значение по умолчанию.
        /// </summary>
        public bool IsDefault()
        {
            // Compares against the cached deflt built by CopyDefault, so values set in Init also
            // count as defaults here.
            PropertyInfo[] fromProperties = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            foreach (var pi in fromProperties)
            {
                // Only read-write, comparable properties count; null values compare safely.
                if (pi.CanRead && pi.CanWrite && pi.GetCustomAttribute<NoComparableAttribute>() == null)
                {
                    var thisArray = pi.GetValue(this) as Array;
                    // A null array on either side skips this branch. Because array types implement
                    // IList, such a property is then reported as not default by the list check
                    // below.
                    if (thisArray != null && pi.GetValue(deflt) is Array toArray)
                    {
                        if (thisArray.Length != toArray.Length) return false;

                        for (int i = 0; i < thisArray.Length; i++)
                        {
                            // Arrays are compared element by element; null elements compare safely.
                            if (Equals(thisArray.GetValue(i), toArray.GetValue(i)) == false)
                            {
                                return false;
                            }
                        }
                        // Skips the general comparison below, which would compare arrays by
                        // reference.
                        continue;
                    }

                    // Any other list-typed property makes the result false, so SettingsReportList,
                    // whose List property is a List<T>, never reports default.
                    if (typeof(System.Collections.IList).IsAssignableFrom(pi.PropertyType))
                    {
                        // Наличие коллекций в настройках - некорректно. Сравнение не типизированных списков - громоздко.
                        return false;
                    }

                    // Other values use object.Equals, so reference-type values rely on their own
                    // Equals override.
                    var fromValue = pi.GetValue(this, null);
                    var toValue = pi.GetValue(deflt, null);
                    if (Equals(fromValue, toValue) == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Свойства экземпляра настроек имеют значение по умолчанию.
        /// </summary>
        public static bool IsDefault(object obj)
        {
            // Compares against a fresh instance from the public parameterless constructor, without
            // calling Init and without the array handling above. An array property therefore
            // matches only when both sides are null or are the same array.
            PropertyInfo[] fromProperties = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            var newInstance = Activator.CreateInstance(obj.GetType());

            foreach (var pi in fromProperties)
            {
                if (pi.CanRead && pi.CanWrite && pi.GetCustomAttribute<NoComparableAttribute>() == null)
                {
                    var thisValue = pi.GetValue(obj, null);
                    var toValue = pi.GetValue(newInstance, null);

                    if (Equals(thisValue, toValue) == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #region ------------------------------------- Properties-----------------------------------
        /// <summary>
        /// Each value is assigned by reference, so reference-type values such as SettingsFont
        /// objects or lists are shared by both objects afterwards rather than cloned.
        /// </summary>
        public static void CopyTo(T fromObj, T toObj)
        {
            PropertyInfo[] fromProperties = fromObj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            foreach (var pi in fromProperties)
            {
                if (pi.CanRead && pi.CanWrite && pi.GetCustomAttribute<NoComparableAttribute>() == null)
                {
                    var fromValue = pi.GetValue(fromObj);
                    pi.SetValue(toObj, fromValue);
                }
            }
        }
        /// <summary>
        /// A value is copied only when the target has a read-write property with the same name and
        /// exactly the same type, not marked NoComparableAttribute. Source properties with no such
        /// match are skipped.
        /// </summary>
        public static void CopyTo(object fromObj, object toObj)
        {
            PropertyInfo[] fromProperties = fromObj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            PropertyInfo[] toProperties = toObj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            foreach (var fromPi in fromProperties)
            {
                var canSet = fromPi.CanRead && fromPi.CanWrite && fromPi.GetCustomAttribute<NoComparableAttribute>() == null;
                if (canSet)
                {
                    foreach (var toPi in toProperties)
                    {
                        if (toPi.Name == fromPi.Name && toPi.PropertyType == fromPi.PropertyType && toPi.CanRead && toPi.CanWrite)
                        {
                            if (toPi.GetCustomAttribute<NoComparableAttribute>() == null)
                            {
                                var fromValue = fromPi.GetValue(fromObj);
                                toPi.SetValue(toObj, fromValue);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region ---------------------------------Сследние добавления ----------
        /// <summary>
        /// Равенство сравниваемых полей двух объектов.
        /// </summary>
        /// <param name="fromObj">Первый объект.</param>
        /// <param name="toObj">Второй объект.</param>
        /// <returns></returns>
        public static bool AreEquals(object fromObj, object toObj)
        {
            PropertyInfo[] fromProperties = fromObj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);

            foreach (var fromPi in fromProperties)
            {
                if (fromPi.CanRead && fromPi.CanWrite && fromPi.GetCustomAttribute<NoComparableAttribute>() == null)
                {
                    // toObj is read through fromObj's PropertyInfo, so it must be an instance of
                    // fromObj's type or a subtype. Properties that only toObj has are not
                    // compared.
                    var toValue = fromPi.GetValue(toObj);
                    // Takes properties from fromObj's type; null values compare safely.
                    if (Equals(toValue, fromPi.GetValue(fromObj)) == false) return false;
                }
            }

            return true;
        }
        #endregion
        #endregion
    }
}
