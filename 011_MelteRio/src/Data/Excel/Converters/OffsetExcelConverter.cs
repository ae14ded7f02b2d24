/*
 * Base types for column converters. ExcelConverter holds the shared pieces: the not-found error
 * text, a lookup that throws on a miss, a sheet name taken from the class name, mapping between
 * enum values and display names, and a builder that turns a system's items into a list of every
 * name combination. OffsetExcelConverter adds a system id to each call and NoOffsetExcelConverter
 * leaves it out. Both pass values through unchanged unless a subclass overrides ToExcel or
 * FromExcel.
 */
using Common.Data.Input;
using MelteRio.Data.Files;
using MelteRio.Services;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.Data.Excel.Converters
{
    public abstract class OffsetExcelConverter : ExcelConverter
    {
        public abstract string[] GetValidationList(DBStorage data, string systemId);

        public virtual object ToExcel(DBStorage data, string systemId, object value)
        {
            return value;
        }

        public virtual object FromExcel(DBStorage data, string systemId, object value)
        {
            return value;
        }
    }

    public abstract class NoOffsetExcelConverter : ExcelConverter
    {
        public abstract string[] GetValidationList(DBStorage data);

        public virtual object ToExcel(DBStorage data, object value)
        {
            return value;
        }

        public virtual object FromExcel(DBStorage data, object value)
        {
            return value;
        }
    }

    public abstract class ExcelConverter
    {
        /// <summary>
        /// This is the prefix of the exception message from First. Subclasses that look names up
        /// override it; when it stays null, the message starts with the name itself.
        /// </summary>
        public virtual string NoFoundError => null;

        /// <summary>
        /// Returns the first match or throws. For example, a miss for "X" gives a message made of
        /// the prefix, then "X", then two line breaks.
        /// </summary>
        protected T First<T>(IList<T> source, System.Func<T, bool> func, string name)
        {
            T r = FirstOrDefault(source, func);
            if (r == null)
            {
                throw new System.Exception(NoFoundError + name + "\n\n");
            }

            return r;
        }

        protected T FirstOrDefault<T>(IList<T> source, System.Func<T, bool> func)
        {
            T r = source.FirstOrDefault(func);
            return r;
        }

        /// <summary>
        /// The class name without "Converter", so AlloySetConverter gives "AlloySet". Replace
        /// removes every occurrence of "Converter", not only a trailing one.
        /// </summary>
        public string SheetName => GetType().Name.Replace("Converter", "");

        public virtual bool IsGetItem => false;

        public virtual bool IgnoreBlank => false;

        public virtual string SystemExcelColumn => "A";

        /// <summary>
        /// Turns an enum value into its display text through EnumService. A value of any other type
        /// gives null.
        /// </summary>
        protected object SetEnumValue<T>(object value) where T : System.Enum
        {
            if (!(value is T valueT)) return null;

            return EnumService.DisplayName(valueT);
        }

        /// <summary>
        /// Reverse of SetEnumValue: scans every member of T for a DisplayAttribute whose Name
        /// equals value. The comparison is exact and case-sensitive, and no match gives null.
        /// </summary>
        protected object GetEnumValue<T>(object value) where T : System.Enum
        {
            foreach (object enumValue in System.Enum.GetValues(typeof(T)))
            {
                System.Reflection.FieldInfo fieldInfo = typeof(T).GetField(System.Enum.GetName(typeof(T), enumValue));
                System.ComponentModel.DataAnnotations.DisplayAttribute attrib = (System.ComponentModel.DataAnnotations.DisplayAttribute)System.Attribute.GetCustomAttribute(fieldInfo, typeof(System.ComponentModel.DataAnnotations.DisplayAttribute));
                if ((attrib != null) && attrib.Name.Equals(value))
                    return enumValue;
            }
            return null;
        }

        /// <summary>
        /// Only items whose SystemId equals systemId exactly are used; items with an empty SystemId
        /// are not included. Each item must implement IHasName or IHasText, otherwise an
        /// ArgumentException naming T is thrown. Names are deduplicated and keep the order in which
        /// they first appear.
        /// </summary>
        protected string[] GetValidationList<T>(List<T> items, string systemId) where T : ISystemItem
        {
            if (items == null) return new string[0];

            var dict = new Dictionary<string, string>();
            string sep = Settings.Settings<Settings.SettingsExcel>.Instance.SeparatorInArray;
            items = items.Where(s => s.SystemId == systemId).ToList();

            var allNames = new List<string>();
            foreach (var item in items)
            {
                string name = item is IHasName hn
                    ? hn.Name
                    : (item is IHasText ht ? ht.Text : throw new System.ArgumentException(typeof(T).Name));
                if (!allNames.Contains(name))
                {
                    allNames.Add(name);
                }
            }

            // Each i from 1 to 2^n-1 is a bit mask that chooses names, and bit j adds name j. With
            // names A and B: i=1 gives key "0" and "A", i=2 gives key "1" and "B", and i=3 gives
            // key "01" and "A" + separator + "B".
            int count = (int)System.Math.Pow(2, allNames.Count);
            for (int i = 1; i < count; i++)
            {
                string key = "";
                string value = "";
                for (int j = 0; j < allNames.Count; j++)
                {
                    int n = (int)System.Math.Pow(2, j);
                    if ((i & n) == n)
                    {
                        if (value.NoEmpty()) value += sep;
                        key += j;
                        value += allNames[j];
                    }
                }
                dict.Add(key, value);
            }

            // Sorting by the string key gives the order "0", "01", "1", so the list reads A, then
            // A with B, then B.
            string[] bb = dict.OrderBy(i => i.Key).Select(i => i.Value).ToArray();
            return bb;
        }
    }
}
